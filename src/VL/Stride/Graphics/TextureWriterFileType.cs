namespace VL.Stride.Graphics
{
    /// <summary>The image file types a texture can be written as.</summary>
    public enum TextureWriterFileType
    {
        Png,
        Jpg,
        Bmp,
        Webp,
    }
}
