// Stand-in for the host's runtime (VL.Lib.Control): written from the library's callers.
namespace VL.Lib.Control
{
    using global::System;
    using global::VL.AppServices;

    /// <summary>
    /// The state of a try region: made by the create function on first use, updated each frame. An exception in either
    /// gives the default output and the error; the state is then dropped (disposed) unless it is to be kept.
    /// </summary>
    public sealed class TryStateful<TState> : IDisposable
    {
        private TState state;
        private bool hasState;

        public TOutput Update<TOutput>(Func<TState> Create_In, Func<TState, Tuple<TState, TOutput>> Update_In, TOutput Default_In, bool Keep_State_On_Error_In, out bool Has_Failed_Out, out string Error_Message_Out)
        {
            try
            {
                if (!hasState)
                {
                    state = Create_In();
                    hasState = true;
                }
                var result = Update_In(state);
                state = result.Item1;
                Has_Failed_Out = false;
                Error_Message_Out = "";
                return result.Item2;
            }
            catch (Exception e)
            {
                if (!Keep_State_On_Error_In)
                    Dispose();
                Has_Failed_Out = true;
                Error_Message_Out = e.Message;
                return Default_In;
            }
        }

        public void Dispose()
        {
            if (hasState)
                CompilationHelper.ShieldedDisposeForManagedFields(state);
            state = default;
            hasState = false;
        }
    }
}
