// Stand-in for the engine: namespaces that the library's using directives name. Each holds one
// internal marker and nothing else; a marker goes once a real type of its namespace is written.
namespace Stride.Graphics.Data { internal static class NamespaceMarker { } }
namespace Stride.Rendering.Shadows { internal static class NamespaceMarker { } }
namespace Stride.Rendering.ProceduralModels { internal static class NamespaceMarker { } }
namespace Stride.Extensions { internal static class NamespaceMarker { } }
