/*
 * Defines a 6x2 standing glass sign: a world object with custom text that shows on the minimap,
 * the item that places it, and its kiln recipe. Object and item refer to each other by type. The
 * recipe builds its product, ingredients and time in its constructor, then names itself and
 * registers with KilnObject.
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
    /// Only the text and minimap components are configured below; the required auth component is
    /// left untouched by this class.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingGlassSign6x2Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Glass Sign 6x2"); } }

        public virtual Type RepresentedItemType { get { return typeof(StandingGlassSign6x2Item); } }

        protected override void Initialize()
        {
            // The minimap component is given the shared "Sign" string.
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        /// <summary>
        /// Adds nothing to base.Destroy.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class StandingGlassSign6x2Item : WorldObjectItem<StandingGlassSign6x2Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingGlassSign6x2"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Glass Sign 6x2"); } }
    }

    /// <summary>
    /// Requires Glassworking, with 0 as the level.
    /// </summary>
    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class StandingGlassSign6x2Recipe : Recipe
    {
        public StandingGlassSign6x2Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingGlassSign6x2Item>(),
            };
            // Six iron plates for width 6, and area 6 x 2 = 12 for the glass.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(6),
                new CraftingElement<GlassItem>(12),
            };
            // 12 minutes, equal to the area; the item's UILink is passed in with the skill and
            // talent types.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingGlassSign6x2Recipe), Item.Get<StandingGlassSign6x2Item>().UILink(), 12f, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Glass Sign 6x2"), typeof(StandingGlassSign6x2Recipe));
            // Registered with the kiln alone, after everything else is set.
            CraftingComponent.AddRecipe(tableType: typeof(KilnObject), recipe: this);
        }
    }
}
