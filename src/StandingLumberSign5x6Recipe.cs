/*
 * Sawmill recipe that makes one StandingLumberSign5x6Item from 5 iron plates and 30 lumber. The
 * constructor sets products, ingredients and craft time, then initializes the recipe and adds it
 * to SawmillObject.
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
    public class StandingLumberSign5x6Recipe : Recipe
    {
        public StandingLumberSign5x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingLumberSign5x6Item>(1)
            };
            // The counts follow the name's figures: 5 iron plates and 5 × 6 = 30 lumber, the
            // largest lumber count of the 5-wide recipes shown.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(5),
                new CraftingElement<LumberItem>(30)
            };
            // A base craft value of 30, equal to the lumber count, is passed with LumberSkill and
            // the two talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingLumberSign5x6Recipe), Item.Get<StandingLumberSign5x6Item>().UILink(), 30, typeof(LumberSkill),
                typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Lumber Sign 5x6"), typeof(StandingLumberSign5x6Recipe));
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
