/*
 * Registers the recipe that turns 4 screws and 30 steel into one 5x6 hanging steel sign item at
 * the machinist table, behind the advanced smelting skill.
 */
namespace Eco.Mods.TechTree
{
    using Gameplay.Items;
    using Gameplay.Skills;
    using Gameplay.Systems.Tooltip;
    using Shared.Localization;
    using Shared.Utils;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Shared.Math;
    using Eco.Gameplay.Objects;

    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public class HangingSteelSign5x6Recipe : Recipe
    {
        public HangingSteelSign5x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingSteelSign5x6Item>(),
            };

            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<SteelItem>(30),
            };
            // The base time is 30 minutes, the same number as the steel count (5 × 6); the skill
            // and the two speed talent types after it are the ones this time value is tied to.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign5x6Recipe), Item.Get<HangingSteelSign5x6Item>().UILink(), 30, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Steel Sign 5x6"), typeof(HangingSteelSign5x6Recipe));
            // Runs last, so the table gets the recipe only after its products, ingredients, time
            // and name are set.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }
}
