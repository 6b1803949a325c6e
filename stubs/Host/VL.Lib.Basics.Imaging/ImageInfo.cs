// Stand-in for the host's runtime (VL.Lib.Basics.Imaging): written from the library's callers.
namespace VL.Lib.Basics.Imaging
{
    /// <summary>Size and pixel format of an image.</summary>
    public struct ImageInfo
    {
        public ImageInfo(int width, int height, PixelFormat format)
        {
            Width = width;
            Height = height;
            Format = format;
        }

        public int Width;
        public int Height;
        public PixelFormat Format;
    }
}
