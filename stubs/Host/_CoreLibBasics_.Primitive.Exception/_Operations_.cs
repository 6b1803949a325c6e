// Stand-in for the host's own library (_CoreLibBasics_.Primitive.Exception): written from the library's callers.
namespace _CoreLibBasics_.Primitive.Exception
{
    public static class _Operations_
    {
        /// <summary>The exception handed on, and its message.</summary>
        public static void Message(global::System.Exception Input_In, out global::System.Exception Output_Out, out string Message_Out)
        {
            Output_Out = Input_In;
            Message_Out = Input_In?.Message ?? "";
        }
    }
}
