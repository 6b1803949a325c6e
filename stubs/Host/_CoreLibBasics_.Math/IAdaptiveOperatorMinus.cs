// Stand-in for the host's own library (_CoreLibBasics_.Math): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Math
{
    /// <summary>The OperatorMinus operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveOperatorMinus<T>
    {
        static abstract void OperatorMinus(T Input_In, T Input_2_In, out T Output_Out);
    }
}
