/*
 * Inventory item for the 4x5 hanging glass sign, linked by its generic base to
 * HangingGlassSign4x5Object, the world object it places.
 */
using Eco.Core.Items;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared.Utils;

namespace Eco.Mods.TechTree
{
    [Serialized]
    public class HangingGlassSign4x5Item : WorldObjectItem<HangingGlassSign4x5Object>
    {
        /// <summary>
        /// The name is the run-together string, while the description holds the spaced form.
        /// </summary>
        public override LocString DisplayName { get { return Localizer.DoStr("HangingGlassSign4x5"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Glass Sign 4x5"); } }
    }
}
