// Stand-in for the host's own library (_VL_CoreLib_Experimental_.Control.Try__1_Output): written from the library's callers.
namespace _VL_CoreLib_Experimental_.Control.Try__1_Output
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lib.Control;

    public static class _Operations_
    {
        public static void Create_H<TState>(NodeContext Node_Context, out TryStateful<TState> Output_Out) => Output_Out = new TryStateful<TState>();

        public static void Update_H<TState, TOutput>(TryStateful<TState> Input_In, Func<TState> Create_In, Func<TState, Tuple<TState, TOutput>> Update_In, TOutput Default_In, bool Keep_State_On_Error_In,
            out TryStateful<TState> Output_Out, out TOutput Result_Out, out bool Has_Failed_Out, out string Error_Message_Out)
        {
            Output_Out = Input_In ?? new TryStateful<TState>();
            Result_Out = Output_Out.Update(Create_In, Update_In, Default_In, Keep_State_On_Error_In, out Has_Failed_Out, out Error_Message_Out);
        }
    }
}
