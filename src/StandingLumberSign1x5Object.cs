/*
 * Defines the "Standing Lumber Sign 1x5" world object and the item that places it. The item is a
 * WorldObjectItem of the object, and RepresentedItemType returns that item, so the two types
 * reference each other. On Initialize, the object registers a minimap label of "Sign" and sets up
 * its custom text component with 700.
 */
namespace Eco.Mods.TechTree
{
    using System;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Pipes;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes.Gases;
    using Eco.Gameplay.Housing;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.World;
    using Eco.World.Blocks;
    using Eco.Shared;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Gameplay.Systems.Tooltip;
    
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Shared.Items;

    /// <summary>
    /// Initialize fetches two of these required components, the custom text and the minimap, so
    /// those attributes and that method must change together.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingLumberSign1x5Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Lumber Sign 1x5"); } }

        /// <summary>
        /// Points back to StandingLumberSign1x5Item, the item built on this object type.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(StandingLumberSign1x5Item); } }

        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        /// <summary>
        /// Performs only the base teardown.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class StandingLumberSign1x5Item : WorldObjectItem<StandingLumberSign1x5Object>
    {
        /// <summary>
        /// The item shows the unspaced name as DisplayName and the object's spaced name as
        /// DisplayDescription.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("StandingLumberSign1x5"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Lumber Sign 1x5"); } }
    }
}
