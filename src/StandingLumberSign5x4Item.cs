/*
 * Inventory item for the 5x4 sign, tied to StandingLumberSign5x4Object by WorldObjectItem. The
 * display name is written without spaces, while the description keeps them.
 */
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.View;

namespace Eco.Mods.TechTree
{
    [Serialized]
    public class StandingLumberSign5x4Item : WorldObjectItem<StandingLumberSign5x4Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingLumberSign5x4"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Lumber Sign 5x4"); } }
    }
}
