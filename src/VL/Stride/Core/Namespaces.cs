// Namespaces of the library that generated files name in using directives before any of their
// types is written. Each holds one internal marker; a marker goes once a real type is written there.
namespace VL.Stride.Rendering.ShaderFX { internal static class NamespaceMarker { } }
