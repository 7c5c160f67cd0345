// Stands in for Unity's UI module (namespace UnityEngine.UI): the scripts import the namespace and use
// none of its types, so it holds only this marker, which makes the namespace exist.
namespace UnityEngine.UI
{
    internal static class ModuleMarker { }
}
