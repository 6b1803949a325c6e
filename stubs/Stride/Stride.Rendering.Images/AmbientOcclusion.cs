// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers. Draws nothing.
namespace Stride.Rendering.Images
{
    /// <summary>One of the post effects; Enabled says whether it runs.</summary>
    public class AmbientOcclusion
    {
        public bool Enabled { get; set; } = true;
    }
}
