/*
 * Inventory item for the 6x5 sign, tied to StandingLumberSign6x5Object through WorldObjectItem.
 * The display name has no spaces, unlike its description.
 */
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.View;

namespace Eco.Mods.TechTree
{
    [Serialized]
    public class StandingLumberSign6x5Item : WorldObjectItem<StandingLumberSign6x5Object>
    {
        public override LocString DisplayName { get { return Localizer.DoStr("StandingLumberSign6x5"); } }
        public override LocString DisplayDescription { get { return Localizer.DoStr("Standing Lumber Sign 6x5"); } }
    }
}
