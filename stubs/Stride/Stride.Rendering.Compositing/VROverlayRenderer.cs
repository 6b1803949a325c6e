// Stand-in for the engine (Stride.Rendering.Compositing): written from the library's callers.
namespace Stride.Rendering.Compositing
{
    /// <summary>A quad shown in the headset in front of the scene.</summary>
    public class VROverlayRenderer
    {
    }
}
