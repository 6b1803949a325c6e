// Stand-in for the host's own library (_CoreLibBasics_._3D.Box): written from the library's callers.
namespace _CoreLibBasics_._3D.Box
{
    using global::Stride.Core.Mathematics;
    using global::VL.Lib.Mathematics;

    public static class _Operations_
    {
        /// <summary>A box of the size around the center, not yet transformed.</summary>
        public static void Box_Join_Center_Size(Vector3 Center_In, Vector3 Size_In, out OrientedBoundingBox Output_Out)
        {
            var half = Size_In * 0.5f;
            Output_Out = new OrientedBoundingBox(new BoundingBox(Center_In - half, Center_In + half), Matrix.Identity);
        }

        /// <summary>The box placed by the matrix after its own transformation.</summary>
        public static void Transform(OrientedBoundingBox Input_In, Matrix Transform_In, out OrientedBoundingBox Output_Out)
            => Output_Out = new OrientedBoundingBox(Input_In.Box, Input_In.Transformation * Transform_In);

        /// <summary>The size of the box before its transformation.</summary>
        public static void GetSize(OrientedBoundingBox Input_In, out Vector3 Size_Out) => Size_Out = Input_In.Box.Maximum - Input_In.Box.Minimum;

        /// <summary>The center of the box, placed by its transformation.</summary>
        public static void Center(OrientedBoundingBox Input_In, out Vector3 Center_Out) => Center_Out = Input_In.Center;
    }
}
