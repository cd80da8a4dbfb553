/*
 * Defines how one Standing Lumber Sign 6x5 is crafted at the sawmill from iron plates and lumber,
 * with the craft time tied to the Lumber skill and its talents.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Systems.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.World;
using Eco.World.Blocks;

namespace Eco.Mods.TechTree
{
    [RequiresSkill(typeof(LumberSkill), 0)]
    public class StandingLumberSign6x5Recipe : Recipe
    {
        public StandingLumberSign6x5Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingLumberSign6x5Item>(1)
            };
            // Counts scale with the size: 30 lumber is 6 × 5, and the 6 iron plates match the
            // first size number.
            this.Ingredients = new CraftingElement[]
            {   
                new CraftingElement<IronPlateItem>(6),
                new CraftingElement<LumberItem>(30)
            };
            // The 30f base, again 6 × 5, is passed to CreateCraftTimeValue together with the
            // Lumber skill and its two speed talent types.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingLumberSign6x5Recipe), Item.Get<StandingLumberSign6x5Item>().UILink(), 30f, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Lumber Sign 6x5"), typeof(StandingLumberSign6x5Recipe));
            // Registering last hands the sawmill a recipe whose products, ingredients, time and
            // name are already set.
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
