/*
 * Builds the crafting recipe for the 1x1 standing glass sign. The constructor sets one sign as the
 * product and one iron plate plus one glass as ingredients. It then sets the craft time,
 * initializes the recipe under its display name and registers it with the kiln. [RequiresSkill]
 * makes it available from level 0 of Glassworking.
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

    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public partial class StandingGlassSign1x1Recipe : Recipe
    {
        public StandingGlassSign1x1Recipe()
        {
            // The recipe yields exactly one sign item per craft, and that item is the one whose
            // placed object this sign family defines.
            this.Products = new CraftingElement[]
            {
            new CraftingElement<StandingGlassSign1x1Item>(1),
            };
            // Across the glass signs, the glass count equals the second size figure while iron
            // plate stays at 1. For example, 1x1 needs 1 glass and 1x6 needs 6.
            this.Ingredients = new CraftingElement[]
            {
            new CraftingElement<IronPlateItem>(1),
            new CraftingElement<GlassItem>(1),
            };
            // The base value 1 matches the glass count. The item's UI link and the Glassworking
            // skill with its focused and parallel speed talents are passed alongside it to
            // CreateCraftTimeValue.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingGlassSign1x1Recipe), Item.Get<StandingGlassSign1x1Item>().UILink(), 1, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            // Initialize is called only after Products, Ingredients and CraftMinutes are filled,
            // and it receives the display name and this recipe's own type.
            this.Initialize(Localizer.DoStr("Standing Glass Sign 1x1"), typeof(StandingGlassSign1x1Recipe));
            // Adds this recipe to KilnObject's crafting list, so the sign is crafted at a kiln.
            CraftingComponent.AddRecipe(typeof(KilnObject), this);
        }
    }
}
