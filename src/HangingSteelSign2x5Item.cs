/*
 * Defines the inventory item for the 2x5 hanging steel sign, bound through its WorldObjectItem
 * base to HangingSteelSign2x5Object, which names this item back as its represented type.
 */
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.Mods.TechTree
{
    [Serialized]
    public class HangingSteelSign2x5Item : WorldObjectItem<HangingSteelSign2x5Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("HangingSteelSign2x5"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Hanging Steel Sign 2x5"); } }

    }
}
