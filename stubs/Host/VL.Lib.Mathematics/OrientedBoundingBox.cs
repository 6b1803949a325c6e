// Stand-in for the host's runtime (VL.Lib.Mathematics): written from the library's callers.
namespace VL.Lib.Mathematics
{
    using global::Stride.Core.Mathematics;

    /// <summary>A box of a center and size, placed by a transformation.</summary>
    public struct OrientedBoundingBox
    {
        /// <summary>The axis-aligned box before the transformation.</summary>
        public BoundingBox Box;
        /// <summary>Places the box in the world.</summary>
        public Matrix Transformation;

        public OrientedBoundingBox(BoundingBox box, Matrix transformation)
        {
            Box = box;
            Transformation = transformation;
        }

        public Vector3 Center => Vector3.TransformCoordinate(Box.Center, Transformation);
    }
}
