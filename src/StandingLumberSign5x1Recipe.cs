/*
 * Sawmill recipe that makes one 5x1 standing sign from 5 iron plates and 5 lumber. The constructor
 * sets the product, ingredients, craft time and name, then registers the finished recipe with the
 * sawmill.
 */
namespace Eco.Mods.TechTree
{
    using Eco.Core.Items;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Shared.Localization;
    using Eco.World.Blocks;

    [RequiresSkill(typeof(LumberSkill), 0)]
    public class StandingLumberSign5x1Recipe : Recipe
    {
        public StandingLumberSign5x1Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingLumberSign5x1Item>(1)
            };
            // Ingredient counts follow the sign's size: 5 plates for the first dimension, and 5 ×
            // 1 = 5 lumber.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(5), 
                new CraftingElement<LumberItem>(5)
            };
            // The base time of 5 minutes equals the lumber count, and it is tied to the Lumber
            // skill and its two speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingLumberSign5x1Recipe), Item.Get<StandingLumberSign5x1Item>().UILink(), 5, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Lumber Sign 5x1"), typeof(StandingLumberSign5x1Recipe));
            
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
