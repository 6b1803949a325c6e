// Stand-in for the host's own library (_CoreLibBasics_.Primitive): written from the library's callers.
namespace _CoreLibBasics_.Primitive
{
    using global::VL.Core;

    /// <summary>A box holding a value that all its holders share: setting it is seen through every holder.</summary>
    public sealed class Reference_C<T>
    {
        private T data;

        public static Reference_C<T> Create<AdM>(NodeContext Node_Context, T Data_In) where AdM : struct => new Reference_C<T> { data = Data_In };

        public static Reference_C<T> CreateDefault<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
        {
            AdM.CreateDefault(out var value);
            return new Reference_C<T> { data = value };
        }

        public Reference_C<T> Data_(out T Data_Out)
        {
            Data_Out = data;
            return this;
        }

        public Reference_C<T> SetData(T Data_In)
        {
            data = Data_In;
            return this;
        }
    }
}
