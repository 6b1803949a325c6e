// Stand-in for the engine (Stride.Rendering.Materials): written from the library's callers.
namespace Stride.Rendering.Materials
{
    /// <summary>The shader stage at which a displacement is applied.</summary>
    public enum DisplacementMapStage
    {
        Vertex,
        Domain,
    }
}
