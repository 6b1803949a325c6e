// Stand-in for the host's runtime (VL.Lib.Basics.Imaging): written from the library's callers.
namespace VL.Lib.Basics.Imaging
{
    /// <summary>An image in memory: its layout and its pixel data.</summary>
    public interface IImage
    {
        ImageInfo Info { get; }

        /// <summary>The pixel data, held until the returned object is disposed.</summary>
        IImageData GetData();
    }
}
