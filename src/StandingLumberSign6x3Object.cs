/*
 * World object for the 6x3 sign, requiring property auth, custom text and minimap components. It
 * reports StandingLumberSign6x3Item as the item it represents.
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
    public class StandingLumberSign6x3Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Lumber Sign 6x3"); } }
        public virtual Type RepresentedItemType { get { return typeof(StandingLumberSign6x3Item); } }

        /// <summary>
        /// Both GetComponent calls depend on the RequireComponent attributes. The minimap label is
        /// "Sign" and the text component gets 700, as in every sign object here.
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
