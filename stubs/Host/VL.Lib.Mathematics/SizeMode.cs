// Stand-in for the host's runtime (VL.Lib.Mathematics): written from the library's callers.
namespace VL.Lib.Mathematics
{
    /// <summary>How a size is fitted into another one.</summary>
    public enum SizeMode
    {
        /// <summary>The whole content fits inside, keeping its aspect ratio.</summary>
        FitIn,
        /// <summary>The content covers the whole area, keeping its aspect ratio.</summary>
        FitOut,
        /// <summary>The content keeps its own size.</summary>
        OriginalSize,
    }
}
