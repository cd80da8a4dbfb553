/*
 * Covers a 5x6 standing glass sign: a placeable object with editable text and a minimap marker,
 * the item for it, and its kiln recipe. RepresentedItemType and the item's generic base link
 * object and item in both directions. The recipe constructor fixes the output, the inputs and a
 * size-scaled craft time, then names the recipe and registers it with the kiln's crafting
 * component.
 */
using System;
using Eco.Core;
using Eco.Core.Controller;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Shared.Items;
using Eco.Gameplay.Minimap;
using Eco.World;
using Eco.Gameplay.Systems.TextLinks;

namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Interactions;
    using Eco.Gameplay.Items;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Players;
    using Gameplay.Systems.Tooltip;
    using Shared;
    using Shared.Localization;
    using Shared.Math;
    using Shared.Serialization;
    using Gameplay.Housing;

    /// <summary>
    /// Three components are required; only the text and minimap ones are set up in Initialize.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingGlassSign5x6Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Glass Sign 5x6"); } }

        public virtual Type RepresentedItemType { get { return typeof(StandingGlassSign5x6Item); } }

        protected override void Initialize()
        {
            // Every sign uses the same "Sign" minimap text, not its size.
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        /// <summary>
        /// Only defers to base.Destroy.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class StandingGlassSign5x6Item : WorldObjectItem<StandingGlassSign5x6Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingGlassSign5x6"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Glass Sign 5x6"); } }
    }

    /// <summary>
    /// The required skill is Glassworking, at level 0.
    /// </summary>
    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class StandingGlassSign5x6Recipe : Recipe
    {
        public StandingGlassSign5x6Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingGlassSign5x6Item>(),
            };
            // Width 5 gives 5 iron plates, and area 5 x 6 = 30 gives 30 glass, the largest amount
            // in these files.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(5),
                new CraftingElement<GlassItem>(30),
            };
            // 30 minutes, equal to the area; the skill and talent types follow the same order as
            // in every other sign recipe.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingGlassSign5x6Recipe), Item.Get<StandingGlassSign5x6Item>().UILink(), 30f, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Glass Sign 5x6"), typeof(StandingGlassSign5x6Recipe));
            // Tied only to KilnObject, and added after the recipe has been built.
            CraftingComponent.AddRecipe(tableType: typeof(KilnObject), recipe: this);
        }
    }
}
