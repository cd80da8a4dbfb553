/*
 * Defines the recipe that yields one HangingSteelSign6x6Item from 4 screws and 36 steel at a
 * MachinistTableObject, tied to AdvancedSmeltingSkill at level 0. The constructor sets the product
 * and ingredients, builds the craft time, names the recipe and finally registers it with the
 * table.
 */
namespace Eco.Mods.TechTree
{
    using System;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Items;
    using Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes.Gases;
    using Eco.World.Blocks;
    using Eco.Shared;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Eco.Shared.Items;
    using Eco.World;
    using Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Components;



    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public class HangingSteelSign6x6Recipe : Eco.Gameplay.Items.Recipe
    {
        public HangingSteelSign6x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingSteelSign6x6Item>(),
            };
            // Compared with the 6x5 recipe, only the steel grows (30 to 36); the screw count stays
            // at 4.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<SteelItem>(36),
            };
            // The base time of 36 equals the steel count. The skill and its two speed talents are
            // handed in so the resulting craft time can depend on them.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign6x6Recipe), Item.Get<HangingSteelSign6x6Item>().UILink(), 36, typeof(AdvancedSmeltingSkill), new Type[] { typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent) });
            this.Initialize(Localizer.DoStr("Steel Sign 6x6"), typeof(HangingSteelSign6x6Recipe));
            // Registration is the last step, so the table receives the instance with every field
            // already assigned.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);

        }
    }
}
