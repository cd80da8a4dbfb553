/*
 * Defines the crafting recipe that makes one HangingSteelSign6x5Item from 4 screws and 30 steel at
 * a MachinistTableObject, tied to AdvancedSmeltingSkill at level 0. All setup happens in the
 * constructor. It fills the product and ingredient arrays, builds the craft time, names the recipe
 * and registers it with the table. It then runs three partial hooks in pre, main and post order.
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
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Skills;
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
    


    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public partial class HangingSteelSign6x5Recipe : Eco.Gameplay.Items.Recipe
    {
        public HangingSteelSign6x5Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingSteelSign6x5Item>(),
            };
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<SteelItem>(30),
            };
            // The base time of 30 equals the steel count. The skill and its two speed talents are
            // passed in so the returned value can depend on them.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign6x5Recipe), Item.Get<HangingSteelSign6x5Item>().UILink(), 30, typeof(AdvancedSmeltingSkill),new Type[]{typeof(AdvancedSmeltingFocusedSpeedTalent),typeof(AdvancedSmeltingParallelSpeedTalent)});
            this.Initialize(Localizer.DoStr("Steel Sign 6x5"), typeof(HangingSteelSign6x5Recipe));
            // Adds the finished instance to MachinistTableObject's recipes, so the hook calls
            // below run after the recipe is already registered.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
            this.ModsPreInitialize();
            this.ModsInitialize();
            this.ModsPostInitialize();           
        }
        /// <summary>
        /// A partial method with no body in any part of the class compiles away, so these three
        /// calls do nothing unless another part of this partial class implements them.
        /// </summary>
        partial void ModsPreInitialize();
        partial void ModsInitialize();
        partial void ModsPostInitialize();

    }
}
