// Stand-in for the host's own library (_CoreLibBasics_.Control): written from the library's callers.
namespace _CoreLibBasics_.Control
{
    using global::VL.Lib.Collections;
    using global::_CoreLibBasics_.Primitive;

    public static class _Operations_
    {
        /// <summary>The first value while the condition is false, the second while it is true.</summary>
        public static void Switch_Boolean<T>(bool Condition_In, T False_In, T True_In, out T Output_Out) => Output_Out = Condition_In ? True_In : False_In;

        /// <summary>The input at the index, wrapped into the inputs; the default of T when there are none.</summary>
        public static void Switch<T, AdM>(int Index_In, Spread<T> Input_In, out T Output_Out) where AdM : struct, IAdaptiveCreateDefault<T>
        {
            if (Input_In == null || Input_In.Count == 0)
            {
                AdM.CreateDefault(out Output_Out);
                return;
            }
            var i = Index_In % Input_In.Count;
            Output_Out = Input_In[i < 0 ? i + Input_In.Count : i];
        }

        /// <summary>Sends the input to the first output while the condition is false, else to the second; the other one gets the default.</summary>
        public static void SwitchOutput<T>(bool Condition_In, T Input_In, T Default_In, out T Output_Out, out T Output_2_Out)
        {
            Output_Out = Condition_In ? Default_In : Input_In;
            Output_2_Out = Condition_In ? Input_In : Default_In;
        }
    }
}
