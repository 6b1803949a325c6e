namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.TextureAddressMode
{
    /// <summary>Operations on texture address modes.</summary>
    public static class _Operations_
    {
        /// <summary>The mode a sampler uses unless told otherwise: Clamp.</summary>
        public static global::Stride.Graphics.TextureAddressMode CreateDefault() => global::Stride.Graphics.TextureAddressMode.Clamp;
    }
}
