/*
 * Inventory item for the 5x2 standing sign. As a serialized WorldObjectItem of
 * StandingLumberSign5x2Object, placing it produces that sign object.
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
    public class StandingLumberSign5x2Item : WorldObjectItem<StandingLumberSign5x2Object>
    {
        public override LocString DisplayName => Localizer.DoStr("StandingLumberSign5x2");
        public override LocString DisplayDescription => Localizer.DoStr("Standing Lumber Sign 5x2");
    }
}
