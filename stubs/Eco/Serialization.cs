// Stand-in of the game server's serialization marker; nothing is saved here.
using System;

namespace Eco.Shared.Serialization
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SerializedAttribute : Attribute { }
}
