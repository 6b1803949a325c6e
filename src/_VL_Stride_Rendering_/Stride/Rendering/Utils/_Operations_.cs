namespace _VL_Stride_Rendering_.Stride.Rendering.Utils
{
    public static class _Operations_
    {
        /// <summary>
        /// The dispatch of a one-dimensional compute: the group size along x, and as many groups as cover the
        /// thread count (at least one; sizes below one count as one).
        /// </summary>
        public static void CalcDispatchArgs1D(int Thread_Count_In, int Thread_Group_Size_In, out global::Stride.Core.Mathematics.Int3 Thread_Group_Count_Out, out global::Stride.Core.Mathematics.Int3 Thread_Group_Size_Out)
        {
            var groupSize = global::System.Math.Max(1, Thread_Group_Size_In);
            var groups = global::System.Math.Max(1, (global::System.Math.Max(0, Thread_Count_In) + groupSize - 1) / groupSize);
            Thread_Group_Count_Out = new global::Stride.Core.Mathematics.Int3(groups, 1, 1);
            Thread_Group_Size_Out = new global::Stride.Core.Mathematics.Int3(groupSize, 1, 1);
        }
    }
}
