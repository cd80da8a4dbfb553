/*
 * The constructor builds the 2x4 hanging steel sign recipe: it fills the product, ingredients and
 * craft time, names the recipe, then registers it with the machinist table.
 */
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.Mods.TechTree
{
    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public class HangingSteelSign2x4Recipe : Recipe
    {
        public HangingSteelSign2x4Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingSteelSign2x4Item>()
            };
            // Screws are fixed at 4, and steel is width times height, so a 2x4 sign needs 8.
            this.Ingredients = new CraftingElement[]
            {
				new CraftingElement<ScrewsItem>(4),
				new CraftingElement<SteelItem>(8),

			};
            // The base time of 8 minutes equals the steel count, and the skill and two talent
            // types are passed as its modifiers.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign2x4Recipe), Item.Get<HangingSteelSign2x4Item>().UILink(), 8f, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));            
            this.Initialize(Localizer.DoStr("Steel Sign 2x4"), typeof(HangingSteelSign2x4Recipe));

            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }
}
