/*
 * Defines how one Standing Lumber Sign 6x6 is crafted at the sawmill from iron plates and lumber,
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
    public class StandingLumberSign6x6Recipe : Recipe
    {
        public StandingLumberSign6x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingLumberSign6x6Item>(1)
            };
            // Lumber follows the size, 6 × 6 = 36, while iron plates stay at 6, the first size
            // number, as in the 6x5 recipe.
            this.Ingredients = new CraftingElement[]
            {   
                new CraftingElement<IronPlateItem>(6),
                new CraftingElement<LumberItem>(36)
            };
            // The 36f base minutes, also 6 × 6, go to CreateCraftTimeValue along with the Lumber
            // skill and its two speed talent types.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingLumberSign6x6Recipe), Item.Get<StandingLumberSign6x6Item>().UILink(), 36f, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Lumber Sign 6x6"), typeof(StandingLumberSign6x6Recipe));
            // Registration comes after every other setting, so the sawmill receives the finished
            // recipe.
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
