// Stand-in for the host's own library (_VL_Sync_.IO): written from the library's callers.
namespace _VL_Sync_.IO
{
    /// <summary>
    /// Shares a player's time between machines: the controls given go out and the ones to use come back, the time source
    /// reports seeks and the current time, and the player reports its position and duration.
    /// </summary>
    public interface ITimeSync_I
    {
        ITimeSync_I SyncControls(float Loop_Start_In, float Loop_End_In, bool Loop_In, float Seek_Time_In, bool Seek_In, float Rate_In, bool Play_In,
            out float Loop_Start_Out, out float Loop_End_Out, out bool Loop_Out, out float Seek_Time_Out, out bool Seek_Out, out float Rate_Out, out bool Play_Out);

        ITimeSync_I UpdateSync(out float Seek_Time_Out, out bool Seek_Out, out double Time_Out);

        /// <summary>Makes the sync follow another clock.</summary>
        ITimeSync_I SetClock(global::VL.Lib.Animation.IFrameClock New_Clock_In);

        void SetTimes(double Position_In, float Duration_In);
    }
}
