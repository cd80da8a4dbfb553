// Stand-in of the game server's skills and talents: a recipe names the skill it needs and its level.
using System;

namespace Eco.Gameplay.Skills
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequiresSkillAttribute : Attribute
    {
        public RequiresSkillAttribute(Type skillType, int level)
        {
            this.SkillType = skillType;
            this.Level = level;
        }

        public Type SkillType { get; }

        public int Level { get; }
    }

    public abstract class Skill { }

    public abstract class Talent { }
}
