/*
 * Registers the recipe that turns 4 screws and 24 steel into one 6x4 hanging steel sign item at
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
    public class HangingSteelSign6x4Recipe : Recipe
    {
        public HangingSteelSign6x4Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingSteelSign6x4Item>(),
            };

            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<SteelItem>(24),
            };
            // The base time is 24 minutes, the same number as the steel count (6 × 4); the skill
            // and the two speed talent types after it are the ones this time value is tied to.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign6x4Recipe), Item.Get<HangingSteelSign6x4Item>().UILink(), 24, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Steel Sign 6x4"), typeof(HangingSteelSign6x4Recipe));
            // Runs last, so the table gets the recipe only after its products, ingredients, time
            // and name are set.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }
}
