// Stand-in for the host's own library (_VL_Imaging_.Graphics.Imaging.Image): written from the library's callers.
namespace _VL_Imaging_.Graphics.Imaging.Image
{
    public static class _Operations_
    {
        /// <summary>No image.</summary>
        public static global::VL.Lib.Basics.Imaging.IImage CreateDefault() => null;
    }
}
