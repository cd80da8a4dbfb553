/*
 * World object for the placed 5x3 sign. It carries property auth, custom text and minimap
 * components, and points back to StandingLumberSign5x3Item through RepresentedItemType.
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using System;

namespace Eco.Mods.TechTree
{
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingLumberSign5x3Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Lumber Sign 5x3"); } }
        public virtual Type RepresentedItemType { get { return typeof(StandingLumberSign5x3Item); } }

        /// <summary>
        /// Both GetComponent calls depend on the RequireComponent attributes above. The minimap
        /// entry is labelled "Sign" and the text component gets 700, the same value every sign
        /// object here uses.
        /// </summary>
        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
