// Stand-in for the host's own library (_CoreLibBasics_.Animation.FrameBased): written from the library's callers.
namespace _CoreLibBasics_.Animation.FrameBased
{
    using global::System;
    using global::VL.Core;

    /// <summary>Counts up by the increment each time Up is called, wrapping within minimum..maximum (both included).</summary>
    public sealed class CounterWrap_P
    {
        private bool initialized;
        private int increment = 1, minimum, maximum;
        private int value, cycles;
        private bool wrapped;

        public static CounterWrap_P Create(NodeContext Node_Context) => new CounterWrap_P();

        public static CounterWrap_P CreateDefault() => new CounterWrap_P();

        /// <summary>Sets increment and range; the default is the value the counter starts with.</summary>
        public CounterWrap_P Update(int Increment_In, int Default_In, int Minimum_In, int Maximum_In)
        {
            increment = Increment_In;
            minimum = Math.Min(Minimum_In, Maximum_In);
            maximum = Math.Max(Minimum_In, Maximum_In);
            if (!initialized)
            {
                value = Default_In;
                initialized = true;
            }
            value = Wrap(value, out _);
            wrapped = false;
            return this;
        }

        public CounterWrap_P Up()
        {
            value = Wrap(value + increment, out var turns);
            wrapped = turns != 0;
            cycles += turns;
            return this;
        }

        /// <summary>The value, whether the last step wrapped around, and how often it wrapped in all.</summary>
        public CounterWrap_P GetValue(out int Value_Out, out bool Wrapped_Out, out int Cycles_Out)
        {
            Value_Out = value;
            Wrapped_Out = wrapped;
            Cycles_Out = cycles;
            return this;
        }

        private int Wrap(int v, out int turns)
        {
            var range = maximum - minimum + 1;
            var offset = v - minimum;
            turns = (int)Math.Floor(offset / (double)range);
            return minimum + offset - turns * range;
        }
    }
}
