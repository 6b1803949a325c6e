using System;

namespace VL.Stride.Rendering.Models
{
    /// <summary>Where a mesh that has a height sits on its origin.</summary>
    public enum AnchorMode
    {
        Bottom,
        Middle,
        Top,
    }

    /// <summary>How the texture is laid on a slanted side: projected from the side, or from the top.</summary>
    public enum SlopeUVMode
    {
        SideProjected,
        TopProjected,
    }

    /// <summary>The space in which a gizmo or a transformation works.</summary>
    public enum TransformOrientation
    {
        Local,
        World,
        View,
    }
}
