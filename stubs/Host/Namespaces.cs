// Stand-in for the host's runtime: namespaces that the library's using directives name. Each holds
// one internal marker and nothing else; a marker goes once a real type of its namespace is written.
namespace VL.Lib.Animation { internal static class NamespaceMarker { } }
namespace VL.Lib.Basics.Color { internal static class NamespaceMarker { } }
namespace VL.Lib.Basics.Imaging { internal static class NamespaceMarker { } }
namespace VL.Lib.Basics.Primitive { internal static class NamespaceMarker { } }
namespace VL.Lib.Basics.Resources { internal static class NamespaceMarker { } }
namespace VL.Lib.Basics.Video { internal static class NamespaceMarker { } }
namespace VL.Lib.Branching { internal static class NamespaceMarker { } }
namespace VL.Lib.Collections { internal static class NamespaceMarker { } }
namespace VL.Lib.Collections.Dataflow { internal static class NamespaceMarker { } }
namespace VL.Lib.IO { internal static class NamespaceMarker { } }
namespace VL.Lib.IO.Net { internal static class NamespaceMarker { } }
namespace VL.Lib.Iterators { internal static class NamespaceMarker { } }
namespace VL.Lib.Mathematics { internal static class NamespaceMarker { } }
namespace VL.Lib.Reactive { internal static class NamespaceMarker { } }
namespace VL.Lib.Text { internal static class NamespaceMarker { } }
namespace VL.Lib.Video { internal static class NamespaceMarker { } }
namespace VL.CoreLib { internal static class NamespaceMarker { } }
namespace VL.Lang { internal static class NamespaceMarker { } }
namespace VL.Core.Diagnostics { internal static class NamespaceMarker { } }
namespace VL.AppServices.CompilerServices.Intrinsics { internal static class NamespaceMarker { } }
namespace VL.Core.Operations { internal static class NamespaceMarker { } }
namespace VL.Core.Reactive { internal static class NamespaceMarker { } }
