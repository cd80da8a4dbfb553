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
    /// Same component requirements as the other signs.
    /// </summary>
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingSteelSign2x2Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Steel Sign 2x2"); } }

        /// <summary>
        /// Must name the 2x2 item so that pickup returns the matching size.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(StandingSteelSign2x2Item); } }

        /// <summary>
        /// Sets the minimap label and text capacity on the components that are guaranteed present.
        /// </summary>
        protected override void Initialize()
        { 
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // Text capacity is 700 for every size.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }
        /// <summary>
        /// Only the base destroy runs.
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
