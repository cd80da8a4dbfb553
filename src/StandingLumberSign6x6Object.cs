/*
 * Defines the Standing Lumber Sign 6x6 world object, which holds custom text and shows on the
 * minimap under the label "Sign", together with its paired item. The item names the object through
 * its generic argument, and the object names the item back through RepresentedItemType.
 */
using System;
using System.ComponentModel;
using Eco.Core.Controller;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Economy;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.World;
using Eco.World.Blocks;

namespace Eco.Mods.TechTree
{
    /// <summary>
    /// Initialize relies on these RequireComponent attributes to attach the minimap and text
    /// components before it fetches them.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingLumberSign6x6Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Lumber Sign 6x6"); } }

        public virtual Type RepresentedItemType { get { return typeof(StandingLumberSign6x6Item); } }

        protected override void Initialize()
        { 
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }
        /// <summary>
        /// Only forwards to base.Destroy, so removal behaves as for any WorldObject.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }

    [Serialized]
    public class StandingLumberSign6x6Item : WorldObjectItem<StandingLumberSign6x6Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingLumberSign6x6"); } }
        /// <summary>
        /// The description carries the spaced name, while DisplayName above uses the unspaced form.
        /// </summary>
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Lumber Sign 6x6"); } }

    }
}
