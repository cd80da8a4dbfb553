/*
 * Defines the 5x2 member of the standing glass sign set: a world object that carries custom text
 * and shows on the minimap, its matching item, and a recipe crafted at a kiln. The object and item
 * refer to each other by type. The recipe constructor fills in its output, its inputs and its
 * time, names itself, and then adds itself to the kiln's recipe list.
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
    /// Three components are required, but only the text and minimap ones are configured in
    /// Initialize below.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingGlassSign5x2Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Glass Sign 5x2"); } }

        public virtual Type RepresentedItemType { get { return typeof(StandingGlassSign5x2Item); } }

        protected override void Initialize()
        {
            // Every sign shares the plain "Sign" minimap string, whatever its size.
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        /// <summary>
        /// Only forwards to base.Destroy, so teardown is whatever WorldObject does.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class StandingGlassSign5x2Item : WorldObjectItem<StandingGlassSign5x2Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingGlassSign5x2"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Glass Sign 5x2"); } }
    }

    /// <summary>
    /// The only gate is the Glassworking skill, with 0 as the required level.
    /// </summary>
    [RequiresSkill(typeof(GlassworkingSkill), 0)]
    public class StandingGlassSign5x2Recipe : Recipe
    {
        public StandingGlassSign5x2Recipe()
        {
            this.Products = new CraftingElement[]
            {
                new CraftingElement<StandingGlassSign5x2Item>(),
            };
            // Width 5 gives 5 iron plates, and area 5 x 2 = 10 gives 10 glass; iron does not
            // change as the height grows.
            this.Ingredients = new CraftingElement[]
            {
                new CraftingElement<IronPlateItem>(5),
                new CraftingElement<GlassItem>(10),
            };
            // 10 minutes is again the area, matching the glass count; the skill and talent types
            // after it are passed straight to CreateCraftTimeValue.
            this.CraftMinutes = CreateCraftTimeValue(typeof(StandingGlassSign5x2Recipe), Item.Get<StandingGlassSign5x2Item>().UILink(), 10f, typeof(GlassworkingSkill), typeof(GlassworkingFocusedSpeedTalent), typeof(GlassworkingParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Standing Glass Sign 5x2"), typeof(StandingGlassSign5x2Recipe));
            // The recipe is added to KilnObject only, after it is fully built above.
            CraftingComponent.AddRecipe(tableType: typeof(KilnObject), recipe: this);
        }
    }
}
