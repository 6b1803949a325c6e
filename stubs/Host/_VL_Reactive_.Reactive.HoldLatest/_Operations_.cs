// Stand-in for the host's own library (_VL_Reactive_.Reactive.HoldLatest): written from the library's callers.
namespace _VL_Reactive_.Reactive.HoldLatest
{
    using global::System;
    using global::VL.Core;
    using global::VL.Lib.Reactive;

    public static class _Operations_
    {
        public static void Create_H<T>(NodeContext Node_Context, T Default_In, out HoldLatest<T> Output_Out) => Output_Out = new HoldLatest<T>(Default_In);

        public static void Update_H<T>(HoldLatest<T> Input_In, IObservable<T> Async_Notifications_In, bool Reset_In, out HoldLatest<T> Output_Out)
        {
            Input_In.Update(Async_Notifications_In, Reset_In);
            Output_Out = Input_In;
        }

        /// <summary>The latest value, and whether the observable completed since the last call.</summary>
        public static void GetData_H<T>(HoldLatest<T> Input_In, out HoldLatest<T> Output_Out, out T Value_Out, out bool On_Completed_Out)
        {
            Output_Out = Input_In;
            Value_Out = Input_In.Value;
            On_Completed_Out = Input_In.TakeCompleted();
        }
    }
}
