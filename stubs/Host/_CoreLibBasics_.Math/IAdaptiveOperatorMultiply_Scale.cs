// Stand-in for the host's own library (_CoreLibBasics_.Math): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Math
{
    /// <summary>The OperatorMultiply_Scale operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveOperatorMultiply_Scale<T>
    {
        static abstract void OperatorMultiply_Scale(T Input_In, float Scalar_In, out T Output_Out);
    }
}
