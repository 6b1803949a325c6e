namespace VL.Stride.Effects.TextureFX
{
    /// <summary>What a texture effect does with the alpha of its input.</summary>
    public enum AlphaChannel
    {
        /// <summary>The alpha of the input is kept.</summary>
        Keep,

        /// <summary>The output is opaque: alpha 1.</summary>
        Opaque,
    }
}
