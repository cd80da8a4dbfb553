/*
 * Registers a sawmill recipe producing one StandingLumberSign6x1Item from 6 iron plates and 6
 * lumber. The constructor fills products, ingredients and craft time before initializing and
 * adding the recipe to SawmillObject.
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
    public class StandingLumberSign6x1Recipe : Recipe
    {
        public StandingLumberSign6x1Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingLumberSign6x1Item>(1)
            };
            // For the 6-wide signs, iron plates rise to 6. Lumber is 6 × 1 = 6, so both counts are
            // equal here.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(6),
                new CraftingElement<LumberItem>(6)
            };
            // The base time of 6 matches the lumber count. LumberSkill and the focused and
            // parallel talents are passed with it.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingLumberSign6x1Recipe), Item.Get<StandingLumberSign6x1Item>().UILink(), 6, typeof(LumberSkill),
                typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Lumber Sign 6x1"), typeof(StandingLumberSign6x1Recipe));
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
