/*
 * Defines a placeable hanging steel sign and the inventory item that stands for it. The object
 * requires property auth, custom text and minimap components and sets up the last two in
 * Initialize. RepresentedItemType and the item's generic base each name the other class as its
 * partner.
 */
namespace Eco.Mods.TechTree
{
    using System;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Shared.Math;
    using Eco.Shared.Serialization;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.World.Blocks;
    using Eco.Shared.Localization;
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingSteelSign6x2Object : WorldObject, IRepresentsItem
    {
        /// <summary>
        /// Spaced, player-facing name of the placed sign; the item's DisplayDescription repeats
        /// this exact string.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Steel Sign 6x2"); } }

        public virtual Type RepresentedItemType { get { return typeof(HangingSteelSign6x2Item); } }

        protected override void Initialize()
        {
            // Gives the sign the generic minimap label "Sign", not its size-specific name.
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class HangingSteelSign6x2Item : WorldObjectItem<HangingSteelSign6x2Object>
    {
        /// <summary>
        /// The item's name is the same words with the spaces removed.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("HangingSteelSign6x2"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Steel Sign 6x2"); } }
    }
}
