// Stand-in of the game server's own tech tree: the skills, talents, items and crafting tables that the signs' recipes name.
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;

namespace Eco.Mods.TechTree
{
    public class GlassworkingSkill : Skill { }
    public class LumberSkill : Skill { }
    public class AdvancedSmeltingSkill : Skill { }

    public class GlassworkingFocusedSpeedTalent : Talent { }
    public class GlassworkingParallelSpeedTalent : Talent { }
    public class LumberFocusedSpeedTalent : Talent { }
    public class LumberParallelSpeedTalent : Talent { }
    public class AdvancedSmeltingFocusedSpeedTalent : Talent { }
    public class AdvancedSmeltingParallelSpeedTalent : Talent { }
    public class BasicCraftingTalent : Talent { }

    /// <summary>
    /// These classes are empty here, so each display name falls back to the type name, while the
    /// game's items define their own.
    /// </summary>
    public class ScrewsItem : Item { }
    public class SteelItem : Item { }
    public class GlassItem : Item { }
    public class LumberItem : Item { }
    public class IronPlateItem : Item { }

    public class KilnObject : WorldObject { }
    public class SawmillObject : WorldObject { }
    public class MachinistTableObject : WorldObject { }
}
