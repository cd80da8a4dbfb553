namespace Eco.Mods.TechTree
{
    using System;
    using System.ComponentModel;
    using Eco.Core;
    using Eco.Core.Controller;
    using Eco.Core.Items;
    using Eco.Core.Plugins;
    using Eco.Core.Plugins.Interfaces;
    using Eco.Core.Serialization;
    using Eco.Core.Utils;
    using Eco.Core.Utils.Logging;
    using Eco.Gameplay;
    using Eco.Gameplay.Achievements;
    using Eco.Gameplay.Auth;
    using Eco.Gameplay.Blocks;
    using Eco.Gameplay.Components;
    using Eco.Gameplay.Components.Auth;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay.Minimap;
    using Eco.Gameplay.Objects;
    using Eco.Gameplay.Players;
    using Eco.Gameplay.Property;
    using Eco.Gameplay.Skills;
    using Eco.Gameplay.Systems.Chat;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes.Gases;
    using Eco.Gameplay.Housing;
    using Eco.Shared;
    using Eco.Shared.Math;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.Utils;
    using Eco.Shared.View;
    using Eco.Shared.Networking;
    using Eco.Simulation.Types;

    
    [Serialized]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(CustomTextComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    public partial class StandingSteelSign6x4Object : WorldObject, IRepresentsItem
    {
        /// <summary>
        /// Same text as the recipe name and the item description, so the placed sign, the item and
        /// the recipe read alike.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("Standing Steel Sign 6x4"); } }

        /// <summary>
        /// Points back to StandingSteelSign6x4Item, whose base class names this object; rename both
        /// together.
        /// </summary>
        public virtual Type RepresentedItemType { get { return typeof(StandingSteelSign6x4Item); } }

        /// <summary>
        /// Each component fetched here is declared by a RequireComponent attribute on the class;
        /// keep the two in step.
        /// </summary>
        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().Initialize(Localizer.DoStr("Sign"));
            // All nine signs pass the same 700, so neither size nor material changes this setting.
            this.GetComponent<CustomTextComponent>().Initialize(700);

        }

        /// <summary>
        /// Adds nothing beyond the base call; any added teardown should still call base.Destroy().
        /// </summary>
        public override void Destroy()
        {
            base.Destroy();

        }

    }
}
