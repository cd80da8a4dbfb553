/*
 * Defines the placed standing lumber sign. Placing it attaches the three components named by its
 * RequireComponent attributes, and Initialize then labels the map marker "Sign" and caps the text
 * at 700 characters. Picking it up returns the item named by RepresentedItemType.
 */
namespace Eco.Mods.TechTree
{
    using Eco.Core.Controller;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.Tooltip;
    using Eco.Shared;
    using Eco.Shared.View;
    using Eco.Shared.Localization;
    using Eco.Shared.Math;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.World.Blocks;
    using System.ComponentModel;

    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class StandingLumberSign3x5Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName => Localizer.DoStr("Standing Lumber Sign 3x5");

        /// <summary>
        /// Must name StandingLumberSign3x5Item, the item whose WorldObjectItem type argument is
        /// this object.
        /// </summary>
        public virtual System.Type RepresentedItemType => typeof(StandingLumberSign3x5Item);

        /// <summary>
        /// Relies on the RequireComponent attributes above, because a component not listed there is
        /// not found here.
        /// </summary>
        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // The text limit is 700: the tests check that 700 characters are kept and 701 are
            // refused.
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }
}
