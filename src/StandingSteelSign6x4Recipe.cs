/*
 * Builds the crafting recipe for the 6x4 standing steel sign. The constructor sets one sign as the
 * product and six iron plate plus 24 steel as ingredients. It then sets the craft time,
 * initializes the recipe under its display name and registers it with the machinist table.
 * [RequiresSkill] gates it at level 0 of Advanced Smelting rather than Glassworking.
 */
namespace Eco.Mods.TechTree
{
    using Eco.Core.Items;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.World;
    using Eco.World.Blocks;
    using Eco.Core.Controller;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay;
    using Eco.Gameplay.Players;
    using Eco.Shared.Math;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes.Gases;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Modules;
    using Eco.Core.Serialization;
    using Eco.Shared.Localization;
    using Eco.Shared.Utils;
    using Eco.Shared.Networking;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Systems.Chat;
    using Eco.Gameplay.Blocks;
    using Eco.Simulation.Types;
    using Eco.Core.Utils;
    using Eco.Gameplay.Auth;
    using Eco.Shared.Math;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Interactions;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Gameplay.Players;

    [RequiresSkill(typeof(AdvancedSmeltingSkill), 0)]
    public partial class StandingSteelSign6x4Recipe : Recipe
    {
        public StandingSteelSign6x4Recipe()
        {
            // One StandingSteelSign6x4Item results from each craft.
            this.Products = new CraftingElement[]
            {
            new CraftingElement<StandingSteelSign6x4Item>(1),
            };
            // Steel equals the product of the two size figures, 6 times 4 giving 24. Iron plate is
            // fixed at 6 for every steel sign, unlike the single plate of the glass signs.
            this.Ingredients = new CraftingElement[]
            {
            new CraftingElement<IronPlateItem>(6),
            new CraftingElement<SteelItem>(24),
            };
            // The base value 24 equals the steel count. It is passed with the item's UI link, the
            // Advanced Smelting skill and its focused and parallel speed talents, so the steel
            // signs use those instead of the Glassworking ones.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingSteelSign6x4Recipe), Item.Get<StandingSteelSign6x4Item>().UILink(), 24, typeof(AdvancedSmeltingSkill), typeof(AdvancedSmeltingFocusedSpeedTalent), typeof(AdvancedSmeltingParallelSpeedTalent));
            // Initialize runs once products, ingredients and craft time are set, using the display
            // name and this recipe's type.
            this.Initialize(Localizer.DoStr("Standing Steel Sign 6x4"), typeof(StandingSteelSign6x4Recipe));
            // Registers the recipe on MachinistTableObject, so steel signs are crafted there
            // instead of at the kiln used by the glass signs.
            CraftingComponent.AddRecipe(typeof(MachinistTableObject), this);
        }
    }
}
