// Stand-in for the engine (Stride.Engine.Processors): written from the library's callers.
namespace Stride.Engine.Processors
{
    public enum CameraProjectionMode
    {
        Perspective,
        Orthographic,
    }
}
