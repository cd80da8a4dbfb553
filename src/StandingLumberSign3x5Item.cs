namespace Eco.Mods.TechTree
{
    using Eco.Core.Items;
    using Eco.Gameplay.Economy;
    using Eco.Gameplay.Items;
    using Eco.Shared.Localization;
    using Eco.Shared.Serialization;
    using Eco.Gameplay.Modules;

    /// <summary>
    /// The type argument ties this item to StandingLumberSign3x5Object; keep it paired with
    /// RepresentedItemType there.
    /// </summary>
    [Serialized]
    public class StandingLumberSign3x5Item : WorldObjectItem<StandingLumberSign3x5Object>
    {
        public override LocString DisplayName => Localizer.DoStr("StandingLumberSign3x5");
        public override LocString DisplayDescription => Localizer.DoStr("Standing Lumber Sign 3x5");
    }
}
