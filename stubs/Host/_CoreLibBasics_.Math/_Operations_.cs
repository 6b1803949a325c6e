// Stand-in for the host's own library (_CoreLibBasics_.Math): written from the library's callers.
namespace _CoreLibBasics_.Math
{
    public static class _Operations_
    {
        /// <summary>The point of the (endless) line through A and B closest to the point, and where it lies (0 at A, 1 at B).</summary>
        public static void ClosestPointOnLine<T, AdM>(T Point_In, T A_In, T B_In, out T Output_Out, out float Projected_T_Out)
            where AdM : struct, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorPlus<T>, IAdaptiveDot<T>, IAdaptiveLengthSquared<T>, IAdaptiveOperatorMultiply_Scale<T>
        {
            AdM.OperatorMinus(B_In, A_In, out var direction);
            AdM.OperatorMinus(Point_In, A_In, out var offset);
            AdM.LengthSquared(direction, out var lengthSquared);
            AdM.Dot(offset, direction, out var dot);
            Projected_T_Out = lengthSquared > 0 ? dot / lengthSquared : 0;
            AdM.OperatorMultiply_Scale(direction, Projected_T_Out, out var along);
            AdM.OperatorPlus(A_In, along, out Output_Out);
        }
    }
}
