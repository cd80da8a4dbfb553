/*
 * Inventory item for the 6x4 sign, linked to StandingLumberSign6x4Object via WorldObjectItem. Its
 * display name drops the spaces its description uses.
 */
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.View;

namespace Eco.Mods.TechTree
{
    [Serialized]
    public class StandingLumberSign6x4Item : WorldObjectItem<StandingLumberSign6x4Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingLumberSign6x4"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Lumber Sign 6x4"); } }
    }
}
