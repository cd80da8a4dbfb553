/*
 * Inventory item for the 5x6 sign, bound to StandingLumberSign5x6Object by WorldObjectItem. Its
 * display name lacks the spaces its description has.
 */
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.View;

namespace Eco.Mods.TechTree
{
    [Serialized]
    public class StandingLumberSign5x6Item : WorldObjectItem<StandingLumberSign5x6Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingLumberSign5x6"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Lumber Sign 5x6"); } }
    }
}
