// Stand-in for the host's own library (_VL_CoreLib_Experimental_.Control): written from the library's callers.
namespace _VL_CoreLib_Experimental_.Control
{
    using global::System;

    public static class _Operations_
    {
        /// <summary>The body's result, or the default with the error when it throws.</summary>
        public static void Try_Stateless<T>(Func<T> Body_In, T Default_In, out T Output_Out, out bool Success_Out, out string Error_Out)
        {
            try
            {
                Output_Out = Body_In();
                Success_Out = true;
                Error_Out = "";
            }
            catch (Exception e)
            {
                Output_Out = Default_In;
                Success_Out = false;
                Error_Out = e.Message;
            }
        }

        /// <summary>The four results of the body, or of the catch function when the body throws.</summary>
        public static void TryCatch4__4Outputs_Stateless<T1, T2, T3, T4>(Func<Tuple<T1, T2, T3, T4>> Body_In, Func<Exception, Tuple<T1, T2, T3, T4>> Catch_In,
            out T1 Output_Out, out T2 Output_2_Out, out T3 Output_3_Out, out T4 Output_4_Out)
        {
            Tuple<T1, T2, T3, T4> result;
            try
            {
                result = Body_In();
            }
            catch (Exception e)
            {
                result = Catch_In(e);
            }
            (Output_Out, Output_2_Out, Output_3_Out, Output_4_Out) = (result.Item1, result.Item2, result.Item3, result.Item4);
        }
    }
}
