// Stand-in for the host's own library (_CoreLibBasics_.Control): written from the library's callers.
namespace _CoreLibBasics_.Control
{
    using global::VL.Core;
    using global::VL.Lib.Animation;

    /// <summary>
    /// Turns on when Set is true and stays on for Time seconds of its clock. Retriggerable restarts the time when Set
    /// is true while on; Reset turns it off.
    /// </summary>
    public sealed class MonoFlop_P
    {
        private readonly IClock clock;
        private bool on;
        private double since;

        private MonoFlop_P(IClock clock)
        {
            this.clock = clock;
        }

        public static MonoFlop_P Create(NodeContext Node_Context, IClock Clock_In) => new MonoFlop_P(Clock_In);

        public static MonoFlop_P CreateDefault() => new MonoFlop_P(null);

        public MonoFlop_P Update(bool Set_In, float Time_In, bool Retriggerable_In, bool Reset_In, out bool Output_Out, out bool Inverse_Output_Out)
        {
            var now = clock?.Time ?? 0;
            if (Reset_In)
                on = false;
            else
            {
                if (on && now - since >= Time_In)
                    on = false;
                if (Set_In && (!on || Retriggerable_In))
                {
                    since = now;
                    on = Time_In > 0;
                }
            }
            Output_Out = on;
            Inverse_Output_Out = !on;
            return this;
        }
    }
}
