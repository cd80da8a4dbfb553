// Stand-in of the game server's items and recipes: one instance per item type, recipes hold their elements and craft time.
using System;
using System.Collections.Concurrent;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Items
{
    public abstract class Item
    {
        private static readonly ConcurrentDictionary<Type, Item> instances = new ConcurrentDictionary<Type, Item>();

        public virtual LocString DisplayName { get { return Localizer.DoStr(this.GetType().Name); } }

        public virtual LocString DisplayDescription { get { return this.DisplayName; } }

        public static T Get<T>() where T : Item { return (T)Get(typeof(T)); }

        public static Item Get(Type type) { return instances.GetOrAdd(type, t => (Item)Activator.CreateInstance(t)); }

        /// <summary>The server's side of using the item: the object it places, or null for an item that places none.</summary>
        public virtual WorldObject Place() { return null; }
    }

    public class WorldObjectItem<T> : Item where T : WorldObject
    {
        public override WorldObject Place() { return WorldObject.Place(typeof(T)); }
    }

    public interface IRepresentsItem
    {
        Type RepresentedItemType { get; }
    }

    public class CraftingElement
    {
        public CraftingElement(Type itemType, float count)
        {
            this.ItemType = itemType;
            this.Count = count;
        }

        public Type ItemType { get; }

        public float Count { get; set; }

        public Type MarkedUpBy { get; set; }
    }

    public class CraftingElement<T> : CraftingElement where T : Item
    {
        public CraftingElement() : this(1) { }

        public CraftingElement(float count) : base(typeof(T), count) { }
    }

    public abstract class Recipe
    {
        public CraftingElement[] Products { get; set; }

        public CraftingElement[] Ingredients { get; set; }

        public CraftTimeValue CraftMinutes { get; set; }

        public LocString DisplayName { get; private set; }

        public void Initialize(LocString displayName, Type recipeType) { this.DisplayName = displayName; }

        /// <summary>
        /// This stub stores the base minutes unchanged and ignores type and start, while the game
        /// returns a value that the skill level and talents reduce.
        /// </summary>
        protected static CraftTimeValue CreateCraftTimeValue(Type type, LocString start, float baseMinutes, Type skillType, params Type[] talents)
        {
            return new CraftTimeValue(baseMinutes, skillType, talents);
        }
    }
}

namespace Eco.Gameplay.DynamicValues
{
    /// <summary>A recipe's craft time: its base minutes and the skill and talents that modify it.</summary>
    public class CraftTimeValue
    {
        public CraftTimeValue(float baseMinutes, Type skillType, Type[] talents)
        {
            this.BaseMinutes = baseMinutes;
            this.SkillType = skillType;
            this.Talents = talents;
        }

        public float BaseMinutes { get; }

        public Type SkillType { get; }

        public Type[] Talents { get; }
    }
}

namespace Eco.Gameplay.Systems.TextLinks
{
    using Eco.Gameplay.Items;

    public static class TextLinkExtensions
    {
        /// <summary>
        /// This stub returns the bare display name, while the game's UILink wraps the name as a
        /// clickable link.
        /// </summary>
        public static LocString UILink(this Item item) { return item.DisplayName; }
    }
}
