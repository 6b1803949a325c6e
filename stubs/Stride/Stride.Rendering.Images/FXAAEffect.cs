// Stand-in for the engine (Stride.Rendering.Images): written from the library's callers.
namespace Stride.Rendering.Images
{
    /// <summary>Fast approximate anti-aliasing of a texture.</summary>
    public sealed class FXAAEffect : ImageEffect
    {
        public enum DitherType
        {
            None,
            Low,
            Medium,
        }

        public DitherType Dither { get; set; } = DitherType.Medium;

        public int Quality { get; set; } = 3;

        public bool InputLuminanceInAlpha { get; set; }
    }
}
