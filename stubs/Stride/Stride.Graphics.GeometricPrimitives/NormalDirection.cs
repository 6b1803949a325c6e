// Stand-in for the engine (Stride.Graphics.GeometricPrimitives): written from the library's callers.
namespace Stride.Graphics.GeometricPrimitives
{
    /// <summary>The axis that a flat primitive's front face points along.</summary>
    public enum NormalDirection
    {
        UpX,
        UpY,
        UpZ,
    }
}
