// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers. Draws nothing.
namespace Stride.Rendering.Images
{
    /// <summary>A filmic tone map curve; WhitePoint is the luminance that maps to white.</summary>
    public class ToneMapHejl2Operator : ToneMapOperator
    {
        public float WhitePoint { get; set; } = 5f;
    }
}
