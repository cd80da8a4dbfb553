/*
 * Sawmill recipe that makes one 4x4 standing sign from 4 iron plates and 16 lumber. The
 * constructor sets the product, ingredients, craft time and name, then registers the finished
 * recipe with the sawmill.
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
    public class StandingLumberSign4x4Recipe : Recipe
    {
        public StandingLumberSign4x4Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingLumberSign4x4Item>(1)
            };
            // Ingredient counts follow the sign's size: 4 plates for the first dimension, and 4 ×
            // 4 = 16 lumber.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(4), 
                new CraftingElement<LumberItem>(16)
            };
            // The base time of 16 minutes equals the lumber count, and it is tied to the Lumber
            // skill and its two speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingLumberSign4x4Recipe), Item.Get<StandingLumberSign4x4Item>().UILink(), 16, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Lumber Sign 4x4"), typeof(StandingLumberSign4x4Recipe));
            
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
