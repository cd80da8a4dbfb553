/*
 * Defines how one Standing Steel Sign 1x3 is crafted at the machinist table from iron plate and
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
    public class StandingSteelSign1x3Recipe : Recipe
    {
        public StandingSteelSign1x3Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingSteelSign1x3Item>(1)
            };
            // Steel follows the size, 1 × 3 = 3, and the single iron plate matches the first size
            // number.
            this.Ingredients = new CraftingElement[]
            {   
                new CraftingElement<IronPlateItem>(1),
                new CraftingElement<SteelItem>(3)
            };
            // A base of 3f minutes, again 1 × 3, goes to CreateCraftTimeValue with Advanced
            // Smelting and its focused and parallel speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign1x3Recipe), Item.Get<StandingSteelSign1x3Item>().UILink(), 3f, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Steel Sign 1x3"), typeof(StandingSteelSign1x3Recipe));
            // Registering last hands the machinist table a recipe whose products, ingredients,
            // time and name are already set.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }
}
