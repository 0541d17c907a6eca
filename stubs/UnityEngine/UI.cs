// Stand-in for Unity's UI namespace, imported but not used.
namespace UnityEngine.UI { }
