/*
 * Kiln recipe that turns screws and glass into one 3x5 hanging glass sign, open from Glassworking
 * level 0. The constructor sets the products, ingredients and craft time, names the recipe, and
 * then registers it with the kiln.
 */
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Skills;
using Eco.Shared.Math;
using Eco.Shared.Items;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Components;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;

namespace Eco.Mods.TechTree
{
    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class HangingGlassSign3x5Recipe : Recipe
    {
        public HangingGlassSign3x5Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingGlassSign3x5Item>(),
            };
            // Glass scales with area, so 3 × 5 = 15 glass. Screws stay at 4 for every sign size.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<GlassItem>(15)
            };
            // The base time of 15 minutes matches the glass count. The skill and the two speed
            // talents are passed as modifiers.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingGlassSign3x5Recipe), Item.Get<HangingGlassSign3x5Item>().UILink(), 15, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Glass Sign 3x5"), typeof(HangingGlassSign3x5Recipe));

            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
