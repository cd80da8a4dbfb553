/*
 * Defines the placed world object for the 3x4 hanging steel sign. The RequireComponent attributes
 * attach property permissions, custom text and a minimap entry. Initialize then configures the
 * text and minimap components, and it can fetch them only because those attributes require them.
 */
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using System;

namespace Eco.Mods.TechTree
{
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public class HangingSteelSign3x4Object : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Hanging Steel Sign 3x4"); } }
        /// <summary>
        /// Names HangingSteelSign3x4Item as the item this object stands for, matching that item's
        /// generic base.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(HangingSteelSign3x4Item); } }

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
