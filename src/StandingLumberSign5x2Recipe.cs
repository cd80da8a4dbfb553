/*
 * Defines the sawmill recipe that turns 5 iron plates and 10 lumber into one
 * StandingLumberSign5x2Item. The constructor fills products, ingredients and craft time, then
 * initializes the recipe and registers it with SawmillObject.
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
    public class StandingLumberSign5x2Recipe : Recipe
    {
        public StandingLumberSign5x2Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingLumberSign5x2Item>(1)
            };
            // Iron plates match the first figure in the name and lumber the product of both
            // figures, so 5 × 2 gives 10.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(5),
                new CraftingElement<LumberItem>(10)
            };
            // The base time of 10 equals the lumber count. LumberSkill and both lumber speed
            // talents go with it.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingLumberSign5x2Recipe), Item.Get<StandingLumberSign5x2Item>().UILink(), 10, typeof(LumberSkill),
                typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Lumber Sign 5x2"), typeof(StandingLumberSign5x2Recipe));
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
