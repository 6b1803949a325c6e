namespace VL.Stride.Rendering
{
    /// <summary>A space that renderers can be placed in regardless of the camera.</summary>
    public enum CommonSpace
    {
        /// <summary>Origin in the center, y up; the height spans -1 to 1, the width keeps the aspect ratio.</summary>
        Normalized,

        /// <summary>Units are pixels of the render target; origin in the top left corner, y down.</summary>
        PixelTopLeft,
    }
}
