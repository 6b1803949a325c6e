// Stand-in for the host's own library (_CoreLibBasics_._3D.AlignedBox): written from the library's callers.
namespace _CoreLibBasics_._3D.AlignedBox
{
    using global::Stride.Core.Mathematics;

    public static class _Operations_
    {
        /// <summary>The smallest box holding both.</summary>
        public static void Merge(BoundingBox Input_In, BoundingBox Input_2_In, out BoundingBox Output_Out) => Output_Out = BoundingBox.Merge(Input_In, Input_2_In);

        public static void OperatorEquals(BoundingBox Input_In, BoundingBox Input_2_In, out bool Result_Out) => Result_Out = Input_In == Input_2_In;
    }
}
