/*
 * Inventory item for the 5x3 sign, bound to StandingLumberSign5x3Object through WorldObjectItem.
 * Its display name has no spaces, unlike its description.
 */
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.View;

namespace Eco.Mods.TechTree
{
    [Serialized]
    public class StandingLumberSign5x3Item : WorldObjectItem<StandingLumberSign5x3Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingLumberSign5x3"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Lumber Sign 5x3"); } }
    }
}
