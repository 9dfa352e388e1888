// Stands in for namespaces that src/ names only in `using` lines and takes no type from: SimpleJSON,
// SimpleJSON.Utils, UnityOS, Sony.NP, com.ootii.Messages, Photon (PUN) and ES2Internal (Easy Save 2).
// A namespace reaches another assembly only through a type in it, so each holds one internal marker class.
namespace SimpleJSON
{
    internal static class NamespaceMarker { }
}

namespace SimpleJSON.Utils
{
    internal static class NamespaceMarker { }
}

namespace UnityOS
{
    internal static class NamespaceMarker { }
}

namespace Sony.NP
{
    internal static class NamespaceMarker { }
}

namespace com.ootii.Messages
{
    internal static class NamespaceMarker { }
}

namespace Photon
{
    internal static class NamespaceMarker { }
}

namespace ES2Internal
{
    internal static class NamespaceMarker { }
}
