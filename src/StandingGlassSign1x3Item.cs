/*
 * Defines the inventory item for the 1x3 standing glass sign. Its WorldObjectItem base ties it to
 * StandingGlassSign1x3Object, which it places in the world, and [Serialized] lets instances be
 * stored.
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
    public partial class StandingGlassSign1x3Item : WorldObjectItem<StandingGlassSign1x3Object>
    {
        /// <summary>
        /// Shows the unspaced "StandingGlassSign1x3" as the item name, whereas the description and
        /// the world object use the spaced "Standing Glass Sign 1x3".
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("StandingGlassSign1x3"); } }

        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Glass Sign 1x3"); } }

    	static StandingGlassSign1x3Item()
        {
           
            
        }

    }

}
