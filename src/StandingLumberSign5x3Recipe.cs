/*
 * Registers a sawmill recipe that consumes 5 iron plates and 15 lumber to make one
 * StandingLumberSign5x3Item. The constructor sets products, ingredients and craft time before
 * Initialize and the SawmillObject registration.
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
    public class StandingLumberSign5x3Recipe : Recipe
    {
        public StandingLumberSign5x3Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingLumberSign5x3Item>(1)
            };
            // Lumber is the product of the name's figures (5 × 3 = 15), and iron plates equal the
            // first figure, 5.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(5),
                new CraftingElement<LumberItem>(15)
            };
            // The base craft value of 15 repeats the lumber count and is passed with LumberSkill
            // and the two talent types.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingLumberSign5x3Recipe), Item.Get<StandingLumberSign5x3Item>().UILink(), 15, typeof(LumberSkill),
                typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Lumber Sign 5x3"), typeof(StandingLumberSign5x3Recipe));
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
