// Stand-in for the host's own library (_CoreLibBasics_.Primitive.TypeHelpers): written from the library's callers.
namespace _CoreLibBasics_.Primitive.TypeHelpers
{
    public static class _Operations_
    {
        /// <summary>Does nothing: it only makes the four values share one type.</summary>
        public static void ConstrainTypes<T>(T Input_In, T Input_2_In, T Input_3_In, T Input_4_In)
        {
        }
    }
}
