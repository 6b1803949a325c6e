// Stand-in for the host's own library (_CoreLibBasics_.Control): written from the library's callers.
namespace _CoreLibBasics_.Control
{
    using global::System.Collections.Generic;
    using global::VL.Core;

    /// <summary>
    /// Tells whether the value differs from the one of the last update. The first update counts as a change only
    /// when the node was created with Changed On Create. Both outputs report the change.
    /// </summary>
    public sealed class Changed<T>
    {
        private readonly bool changedOnCreate;
        private bool hasValue;
        private T last;

        private Changed(bool changedOnCreate)
        {
            this.changedOnCreate = changedOnCreate;
        }

        public static Changed<T> Create<AdM>(NodeContext Node_Context, bool Changed_On_Create = false) where AdM : struct
            => new Changed<T>(Changed_On_Create);

        public static Changed<T> CreateDefault<AdM>() where AdM : struct => new Changed<T>(false);

        public Changed<T> Update(T Value_In, out bool Result_Out, out bool Changed_Out)
        {
            Result_Out = hasValue ? !EqualityComparer<T>.Default.Equals(last, Value_In) : changedOnCreate;
            Changed_Out = Result_Out;
            last = Value_In;
            hasValue = true;
            return this;
        }
    }
}
