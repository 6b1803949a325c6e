// Stand-in for the host's own library (_VL_CoreLib_Experimental_.Primitive): written from the library's callers.
namespace _VL_CoreLib_Experimental_.Primitive
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lib.Experimental;

    public static class _Operations_
    {
        /// <summary>The one instance of T of the current app host, made by the first factory asked for it.</summary>
        public static void SingleInstance<T>(bool Reset_In, Func<T> Factory_In, SingleInstanceBehaviorOnStop Behavior_On_Stop_In, out T Output_Out)
            => Output_Out = new SingleInstancePerApp<T>(AppHost.CurrentOrGlobal, typeof(T).FullName, Factory_In).Value;
    }
}
