using System;

namespace VL.Stride.Effects.TextureFX
{
    /// <summary>The color channels of a texture, as a set.</summary>
    [Flags]
    public enum TextureChannel
    {
        None = 0,
        Red = 1,
        Green = 2,
        Blue = 4,
        Alpha = 8,
        RGB = Red | Green | Blue,
        RGBA = RGB | Alpha,
    }
}
