/*
 * The constructor builds the 3x5 hanging steel sign recipe: it fills the product, ingredients and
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
    public class HangingSteelSign3x5Recipe : Recipe
    {
        public HangingSteelSign3x5Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingSteelSign3x5Item>()
            };
            // Screws are fixed at 4, and steel is width times height, so a 3x5 sign needs 15.
            this.Ingredients = new CraftingElement[]
            {
				new CraftingElement<ScrewsItem>(4),
				new CraftingElement<SteelItem>(15),

			};
            // The base time of 15 minutes equals the steel count, and the skill and two talent
            // types are passed as its modifiers.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingSteelSign3x5Recipe), Item.Get<HangingSteelSign3x5Item>().UILink(), 15f, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));            
            this.Initialize(Localizer.DoStr("Steel Sign 3x5"), typeof(HangingSteelSign3x5Recipe));

            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }
}
