// Namespaces of the library that generated files name in using directives before any of their
// types is written. Each holds one internal marker; a marker goes once a real type is written there.
namespace VL.Stride.Rendering.ShaderFX { internal static class NamespaceMarker { } }
namespace VL.Stride.Assets { internal static class NamespaceMarker { } }
namespace VL.Stride.Physics { internal static class NamespaceMarker { } }
namespace VL.Stride.Rendering.Compute { internal static class NamespaceMarker { } }
namespace VL.Stride.Rendering.Lights { internal static class NamespaceMarker { } }
namespace VL.Stride.Rendering.ProceduralModels { internal static class NamespaceMarker { } }
namespace VL.Stride.Rendering.Skyboxes { internal static class NamespaceMarker { } }
namespace VL.Stride.Rendering.UI { internal static class NamespaceMarker { } }
namespace VL.Stride.Shaders.ShaderFX.Logic { internal static class NamespaceMarker { } }
namespace VL.Stride.Shaders.ShaderFX.Math { internal static class NamespaceMarker { } }
namespace VL.Stride.Shaders.ShaderFX.Textures { internal static class NamespaceMarker { } }
namespace VL.Stride.Shaders.ShaderFX.Utils { internal static class NamespaceMarker { } }
namespace VL.Stride.Shaders.ShaderFX.Vector { internal static class NamespaceMarker { } }
namespace VL.Stride.Shaders.ShaderFX.Vertex { internal static class NamespaceMarker { } }
namespace VL.Stride.Shaders.SDSL.Compiler { internal static class NamespaceMarker { } }
namespace VL.Stride.Textures { internal static class NamespaceMarker { } }
namespace VL.Stride.VirtualReality { internal static class NamespaceMarker { } }
namespace VL.Stride.Windows { internal static class NamespaceMarker { } }
namespace _VL_Stride_CoreServices_ { internal static class NamespaceMarker { } }
namespace _VL_Stride_GameServices_ { internal static class NamespaceMarker { } }
namespace _VL_Stride_VL_ { internal static class NamespaceMarker { } }
namespace _VL_Stride_Windows_ { internal static class NamespaceMarker { } }
namespace VL.Stride.Graphics.Utils { internal static class NamespaceMarker { } }
