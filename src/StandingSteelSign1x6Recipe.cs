/*
 * Defines how one Standing Steel Sign 1x6 is crafted at the machinist table from iron plate and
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
    public class StandingSteelSign1x6Recipe : Recipe
    {
        public StandingSteelSign1x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingSteelSign1x6Item>(1)
            };
            // Steel follows the size, 1 × 6 = 6, and the single iron plate matches the first size
            // number.
            this.Ingredients = new CraftingElement[]
            {   
                new CraftingElement<IronPlateItem>(1),
                new CraftingElement<SteelItem>(6)
            };
            // A base of 6f minutes, again 1 × 6, goes to CreateCraftTimeValue with Advanced
            // Smelting and its focused and parallel speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign1x6Recipe), Item.Get<StandingSteelSign1x6Item>().UILink(), 6f, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Steel Sign 1x6"), typeof(StandingSteelSign1x6Recipe));
            // Registering last hands the machinist table a recipe whose products, ingredients,
            // time and name are already set.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }
}
