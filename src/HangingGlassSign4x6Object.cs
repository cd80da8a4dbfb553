/*
 * Placeable 4x6 hanging glass sign created from HangingGlassSign4x6Item, with ownership auth,
 * editable custom text and a minimap marker. The RequireComponent attributes attach those
 * components, and Initialize then sets up the minimap and text ones.
 */
using System;
using System.ComponentModel;
using Eco.Gameplay.Components;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Items;
using Eco.Gameplay.Components.Auth;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Services;
using Eco.Shared.Simulation;
using Eco.Shared.Utils;
using Eco.Shared.View;
using Eco.World;
using Eco.World.Blocks;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Systems.Tooltip;

namespace Eco.Mods.TechTree
{
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingGlassSign4x6Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Glass Sign 4x6"); } }

        /// <summary>
        /// Maps the placed object back to HangingGlassSign4x6Item.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingGlassSign4x6Item); } }

        protected override void Initialize()
        {
            // Relies on the RequireComponent attributes having attached both components before
            // GetComponent runs. Every sign size shares the minimap label "Sign".
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }

    }
}
