// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>How a draw blends into its render target.</summary>
    public struct BlendStateDescription
    {
        public BlendStateDescription(Blend sourceBlend, Blend destinationBlend)
        {
            BlendEnable = true;
            ColorSourceBlend = AlphaSourceBlend = sourceBlend;
            ColorDestinationBlend = AlphaDestinationBlend = destinationBlend;
        }

        public bool BlendEnable;
        public Blend ColorSourceBlend;
        public Blend ColorDestinationBlend;
        public Blend AlphaSourceBlend;
        public Blend AlphaDestinationBlend;
    }
}
