/*
 * Defines the Standing Steel Sign 1x1 world object, which holds custom text and shows on the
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
    public class StandingSteelSign1x1Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Steel Sign 1x1"); } }

        public virtual Type RepresentedItemType { get { return typeof(StandingSteelSign1x1Item); } }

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
    public class StandingSteelSign1x1Item : WorldObjectItem<StandingSteelSign1x1Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign1x1"); } }
        /// <summary>
        /// The description carries the spaced name, while DisplayName above uses the unspaced form.
        /// </summary>
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 1x1"); } }

    }
}
