/*
 * Kiln recipe that turns screws and glass into one 4x3 hanging glass sign, open from Glassworking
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
    public class HangingGlassSign4x3Recipe : Recipe
    {
        public HangingGlassSign4x3Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<HangingGlassSign4x3Item>(),
            };
            // Glass scales with area, so 4 × 3 = 12 glass, the same as the 3x4 sign. Screws stay
            // at 4 for every sign size.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<ScrewsItem>(4),
                new CraftingElement<GlassItem>(12)
            };
            // The base time of 12 minutes matches the glass count. The skill and the two speed
            // talents are passed as modifiers.
            this.CraftMinutes = CreateCraftTimeValue(typeof(HangingGlassSign4x3Recipe), Item.Get<HangingGlassSign4x3Item>().UILink(), 12, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Glass Sign 4x3"), typeof(HangingGlassSign4x3Recipe));

            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
