// Stand-in of the game server's world objects: placing one attaches its required components, then runs Initialize().
using System;
using System.Collections.Generic;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Objects
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type componentType) { this.ComponentType = componentType; }

        public Type ComponentType { get; }
    }

    public abstract class WorldObject
    {
        private readonly Dictionary<Type, object> components = new Dictionary<Type, object>();

        public virtual LocString DisplayName { get { return Localizer.DoStr(this.GetType().Name); } }

        public IEnumerable<object> Components { get { return this.components.Values; } }

        public bool IsDestroyed { get; private set; }

        /// <summary>The server's side of placing: one component for each [RequireComponent] on the class, then Initialize().</summary>
        public static WorldObject Place(Type type)
        {
            var worldObject = (WorldObject)Activator.CreateInstance(type);
            foreach (RequireComponentAttribute required in type.GetCustomAttributes(typeof(RequireComponentAttribute), true))
                worldObject.components[required.ComponentType] = Activator.CreateInstance(required.ComponentType);
            worldObject.Initialize();
            return worldObject;
        }

        public T GetComponent<T>()
        {
            return this.components.TryGetValue(typeof(T), out var component) ? (T)component : default(T);
        }

        protected virtual void Initialize() { }

        /// <summary>
        /// This stub only sets IsDestroyed, while the game's Destroy also removes the object from
        /// the world.
        /// </summary>
        public virtual void Destroy() { this.IsDestroyed = true; }
    }
}
