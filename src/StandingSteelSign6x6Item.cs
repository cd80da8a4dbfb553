/*
 * Defines the inventory item for the 6x6 standing steel sign. Its WorldObjectItem base connects it
 * to StandingSteelSign6x6Object, which it places, and [Serialized] lets it be saved.
 */
namespace Eco.Mods.TechTree
{
    using System.ComponentModel;
    using Eco.Core;
    using Eco.Core.Items;
    using Eco.Core.Serialization;
    using Eco.Core.Utils;
    using Eco.Gameplay.Modules;
    using Eco.Gameplay;
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Players;
    using Eco.Shared;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Shared.View;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Systems.TextLinks;
    using Eco.Shared.Math;
    using Eco.Gameplay.Interactions;
    using Eco.Gameplay.Pipes.LiquidComponents;
    using Eco.Gameplay.Pipes.Gases;

    [Serialized]
    public partial class StandingSteelSign6x6Item : WorldObjectItem<StandingSteelSign6x6Object>
    {
        /// <summary>
        /// Unspaced "StandingSteelSign6x6" serves as the item name, while DisplayDescription and
        /// the object show "Standing Steel Sign 6x6".
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("StandingSteelSign6x6"); } }

        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Steel Sign 6x6"); } }

    	static StandingSteelSign6x6Item()
        {
           
            
        }

    }

}
