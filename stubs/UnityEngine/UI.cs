// Stands in for the Unity engine's UI namespace, which two scripts import and none uses. A
// namespace exists only where a type stands in it, so this one holds an empty one.
namespace UnityEngine.UI
{
    internal static class Namespace
    {
    }
}
