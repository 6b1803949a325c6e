// Stand-in for the host's own library (_CoreLibBasics_.Primitive.SingleInstance_PerApp): written from the library's callers.
namespace _CoreLibBasics_.Primitive.SingleInstance_PerApp
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lib.Experimental;

    public static class _Operations_
    {
        /// <summary>The instance that all nodes of this definition share in the app of the context.</summary>
        public static void Create<T>(NodeContext Node_Context, Func<T> Factory_In, out SingleInstancePerApp<T> Output_Out)
        {
            var key = Node_Context.Path.IsEmpty ? "" : Node_Context.Path.Peek();
            Output_Out = new SingleInstancePerApp<T>(Node_Context.AppHost, typeof(T).FullName + "|" + key, Factory_In);
        }

        public static void Value<T>(SingleInstancePerApp<T> Input_In, out SingleInstancePerApp<T> Output_Out, out T Value_Out)
        {
            Output_Out = Input_In;
            Value_Out = Input_In.Value;
        }
    }
}
