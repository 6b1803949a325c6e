// Stand-in for the host's own library (_CoreLibBasics_.Animation.FrameBased): written from the library's callers.
namespace _CoreLibBasics_.Animation.FrameBased
{
    using global::VL.Core;

    /// <summary>Counts up by the increment each time Up is called, starting at the default.</summary>
    public sealed class Counter_P
    {
        private bool initialized;
        private int increment = 1;
        private int value;

        public static Counter_P Create(NodeContext Node_Context) => new Counter_P();

        public static Counter_P CreateDefault() => new Counter_P();

        /// <summary>Sets the increment; the default is the value the counter starts with.</summary>
        public Counter_P Update(int Increment_In, int Default_In)
        {
            increment = Increment_In;
            if (!initialized)
            {
                value = Default_In;
                initialized = true;
            }
            return this;
        }

        public Counter_P Up()
        {
            value += increment;
            return this;
        }

        public Counter_P GetValue(out int Value_Out)
        {
            Value_Out = value;
            return this;
        }
    }
}
