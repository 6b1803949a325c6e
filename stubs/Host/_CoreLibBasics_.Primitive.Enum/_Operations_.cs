// Stand-in for the host's own library (_CoreLibBasics_.Primitive.Enum): written from the library's callers.
namespace _CoreLibBasics_.Primitive.Enum
{
    public static class _Operations_
    {
        /// <summary>The enum value named by the text (ignoring case), and whether there is one.</summary>
        public static void TryParse<T>(string Input_In, out T Result_Out, out bool Success_Out) where T : struct, global::System.Enum
            => Success_Out = global::System.Enum.TryParse(Input_In, true, out Result_Out);
    }
}
