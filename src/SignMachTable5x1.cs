using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Gameplay.Skills;
using Eco.World;
using Eco.World.Blocks;
using System;

namespace Eco.Mods.TechTree
{
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public partial class StandingSteelSign5x1Object : WorldObject, IRepresentsItem
    {
        /// <summary>
        /// Placeable 5x1 steel sign. It shows on the minimap as "Sign" and holds player-written
        /// text.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Steel Sign 5x1"); } }
        /// <summary>
        /// Must name the 5x1 item class, because this is the item the placed sign stands for.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(StandingSteelSign5x1Item); } }

        protected override void Initialize()
        {
            // Both lookups depend on the RequireComponent attributes on this class, which attach
            // these components.
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            this.GetComponent<CustomTextComponent>().Initialize(700);
        }

        public override void Destroy()
        {
            base.Destroy();
        }
    }
    
    [Serialized]
    public partial class StandingSteelSign5x1Item : WorldObjectItem<StandingSteelSign5x1Object>
    {
        /// <summary>
        /// Item form of the 5x1 sign, which places a StandingSteelSign5x1Object.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign5x1"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 5x1"); } }
    }
}
