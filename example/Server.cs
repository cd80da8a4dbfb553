// Plays the game server's part for the mod: loads it, builds every recipe once, places a sign and picks it up.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;

namespace SuperSigns.Example
{
    public static class Server
    {
        public static readonly Assembly Mod = Assembly.Load("SuperSigns");

        /// <summary>Builds one instance of every Recipe type in the mod, as the server does at start-up; each adds itself to its table.</summary>
        public static void BuildRecipes()
        {
            foreach (var type in Mod.GetTypes().Where(t => typeof(Recipe).IsAssignableFrom(t) && !t.IsAbstract))
                Activator.CreateInstance(type);
        }

        /// <summary>The mod's items that place an object.</summary>
        public static IEnumerable<Item> SignItems()
        {
            return Mod.GetTypes()
                .Where(t => t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(WorldObjectItem<>))
                .Select(Item.Get);
        }

        /// <summary>Picking up: the object hands back the item it represents and is destroyed.</summary>
        public static Item PickUp(WorldObject sign)
        {
            var item = Item.Get(((IRepresentsItem)sign).RepresentedItemType);
            sign.Destroy();
            return item;
        }
    }
}
