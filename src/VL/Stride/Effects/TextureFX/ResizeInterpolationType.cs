namespace VL.Stride.Effects.TextureFX
{
    /// <summary>How a texture effect samples its input when the output size differs from the input's.</summary>
    public enum ResizeInterpolationType
    {
        /// <summary>Each output pixel takes the nearest input pixel (point sampler).</summary>
        NearestNeighbor,
        /// <summary>Each output pixel blends the neighbouring input pixels (linear sampler).</summary>
        Linear,
    }
}
