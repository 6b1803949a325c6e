// Stand-in for the engine: namespaces that the library's using directives name. Each holds one
// internal marker and nothing else; a marker goes once a real type of its namespace is written.
namespace Stride.Engine { internal static class NamespaceMarker { } }
namespace Stride.Games { internal static class NamespaceMarker { } }
namespace Stride.Input { internal static class NamespaceMarker { } }
namespace Stride.Rendering { internal static class NamespaceMarker { } }
namespace Stride.Rendering.Materials { internal static class NamespaceMarker { } }
namespace Stride.Rendering.Materials.ComputeColors { internal static class NamespaceMarker { } }
