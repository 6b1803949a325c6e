// Stand-in for the host's runtime: namespaces that the library's using directives name. Each holds
// one internal marker and nothing else; a marker goes once a real type of its namespace is written.
namespace VL.Lib.Basics.Color { internal static class NamespaceMarker { } }
namespace VL.Lib.Basics.Primitive { internal static class NamespaceMarker { } }
namespace VL.Lib.Branching { internal static class NamespaceMarker { } }
namespace VL.Lib.Collections.Dataflow { internal static class NamespaceMarker { } }
namespace VL.Lib.Collections.Dictionary { internal static class NamespaceMarker { } }
namespace VL.Lib.IO.Net { internal static class NamespaceMarker { } }
namespace VL.Lib.Iterators { internal static class NamespaceMarker { } }
namespace VL.Lib.Text { internal static class NamespaceMarker { } }
namespace VL.Lib.Video { internal static class NamespaceMarker { } }
namespace VL.CoreLib { internal static class NamespaceMarker { } }
namespace VL.Lang { internal static class NamespaceMarker { } }
namespace VL.Core.Diagnostics { internal static class NamespaceMarker { } }
namespace VL.Core.Operations { internal static class NamespaceMarker { } }
namespace VL.Core.Reactive { internal static class NamespaceMarker { } }
namespace VL.Core.Commands { internal static class NamespaceMarker { } }
namespace VL.Lib.IO.Notifications { internal static class NamespaceMarker { } }
namespace VL.Core.Linq { internal static class NamespaceMarker { } }
namespace VL.Core.Logging { internal static class NamespaceMarker { } }
namespace VL.Lib.Animations { internal static class NamespaceMarker { } }
namespace VL.Lib.Basics.Cameras { internal static class NamespaceMarker { } }
namespace VL.Lib.IO.Imaging { internal static class NamespaceMarker { } }
namespace VL.Core.Reflection { internal static class NamespaceMarker { } }
