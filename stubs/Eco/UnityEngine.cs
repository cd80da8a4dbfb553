// Stand-in of the engine's math types, named only by using aliases in src/.
namespace UnityEngine
{
    public struct Vector3 { }
    public struct Vector2 { }
    public struct Quaternion { }
}
