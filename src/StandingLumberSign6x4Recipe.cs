/*
 * Sawmill recipe producing one StandingLumberSign6x4Item from 6 iron plates and 24 lumber. The
 * constructor fills products, ingredients and craft time, then initializes the recipe and
 * registers it with SawmillObject.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.Mods.TechTree
{
    [RequiresSkill(typeof(LumberSkill), 0)]
    public class StandingLumberSign6x4Recipe : Recipe
    {
        public StandingLumberSign6x4Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingLumberSign6x4Item>(1)
            };
            // Iron plates follow the first figure, 6, and lumber follows the product, 6 × 4 = 24.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(6),
                new CraftingElement<LumberItem>(24)
            };
            // The base craft value of 24, equal to the lumber count, is passed with LumberSkill
            // and the focused and parallel talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingLumberSign6x4Recipe), Item.Get<StandingLumberSign6x4Item>().UILink(), 24, typeof(LumberSkill),
                typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Lumber Sign 6x4"), typeof(StandingLumberSign6x4Recipe));
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
