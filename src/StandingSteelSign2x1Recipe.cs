/*
 * Defines how one Standing Steel Sign 2x1 is crafted at the machinist table from iron plates and
 * steel, with the craft time tied to the Advanced Smelting skill and its talents.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Systems.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.World;
using Eco.World.Blocks;

namespace Eco.Mods.TechTree
{
    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public class StandingSteelSign2x1Recipe : Recipe
    {
        public StandingSteelSign2x1Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingSteelSign2x1Item>(1)
            };
            // Unlike the 1xN signs this one takes 2 iron plates, matching its first size number 2,
            // while steel is still the area, 2 × 1 = 2.
            this.Ingredients = new CraftingElement[]
            {   
                new CraftingElement<IronPlateItem>(2),
                new CraftingElement<SteelItem>(2)
            };
            // A base of 2f minutes, again 2 × 1, goes to CreateCraftTimeValue with Advanced
            // Smelting and its focused and parallel speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign2x1Recipe), Item.Get<StandingSteelSign2x1Item>().UILink(), 2f, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Steel Sign 2x1"), typeof(StandingSteelSign2x1Recipe));
            // Registering last hands the machinist table a recipe whose products, ingredients,
            // time and name are already set.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }
}
