/*
 * Sawmill recipe that makes one 3x5 standing sign from 3 iron plates and 15 lumber. The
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
    public class StandingLumberSign3x5Recipe : Recipe
    {
        public StandingLumberSign3x5Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingLumberSign3x5Item>(1)
            };
            // Ingredient counts follow the sign's size: 3 plates for the first dimension, and 3 ×
            // 5 = 15 lumber.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(3), 
                new CraftingElement<LumberItem>(15)
            };
            // The base time of 15 minutes equals the lumber count, and it is tied to the Lumber
            // skill and its two speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingLumberSign3x5Recipe), Item.Get<StandingLumberSign3x5Item>().UILink(), 15, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Lumber Sign 3x5"), typeof(StandingLumberSign3x5Recipe));
            
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
