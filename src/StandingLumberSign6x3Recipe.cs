/*
 * Defines the sawmill recipe turning 6 iron plates and 18 lumber into one
 * StandingLumberSign6x3Item. The constructor sets products, ingredients and craft time, then
 * initializes the recipe and adds it to SawmillObject.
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
    public class StandingLumberSign6x3Recipe : Recipe
    {
        public StandingLumberSign6x3Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingLumberSign6x3Item>(1)
            };
            // The counts follow the name's figures: 6 iron plates and 6 × 3 = 18 lumber.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(6),
                new CraftingElement<LumberItem>(18)
            };
            // The base time of 18 equals the lumber count. LumberSkill and the two talent types
            // are passed alongside it.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingLumberSign6x3Recipe), Item.Get<StandingLumberSign6x3Item>().UILink(), 18, typeof(LumberSkill),
                typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Lumber Sign 6x3"), typeof(StandingLumberSign6x3Recipe));
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
