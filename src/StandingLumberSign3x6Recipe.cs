/*
 * Sawmill recipe that makes one 3x6 standing sign from 3 iron plates and 18 lumber. The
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
    public class StandingLumberSign3x6Recipe : Recipe
    {
        public StandingLumberSign3x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingLumberSign3x6Item>(1)
            };
            // Ingredient counts follow the sign's size: 3 plates for the first dimension, and 3 ×
            // 6 = 18 lumber.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(3), 
                new CraftingElement<LumberItem>(18)
            };
            // The base time of 18 minutes equals the lumber count, and it is tied to the Lumber
            // skill and its two speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingLumberSign3x6Recipe), Item.Get<StandingLumberSign3x6Item>().UILink(), 18, typeof(LumberSkill), typeof(LumberFocusedSpeedTalent), typeof(LumberParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Lumber Sign 3x6"), typeof(StandingLumberSign3x6Recipe));
            
            CraftingComponent.AddRecipe(typeof(SawmillObject), this);
        }
    }
}
