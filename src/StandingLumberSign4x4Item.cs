/*
 * Inventory item for the 4x4 standing sign. As a serialized WorldObjectItem of
 * StandingLumberSign4x4Object, placing it produces that sign object.
 */
namespace Eco.Mods.TechTree
{
    using Eco.Core.Items;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Items;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Gameplay.Modules;

    [Serialized]
    public class StandingLumberSign4x4Item : WorldObjectItem<StandingLumberSign4x4Object>
    {
        public override LocString DisplayName => Localizer.DoStr("StandingLumberSign4x4");
        public override LocString DisplayDescription => Localizer.DoStr("Standing Lumber Sign 4x4");
    }
}
