// Stand-in for the host's own library (_CoreLibBasics_.Math): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Math
{
    /// <summary>The OperatorDivide operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveOperatorDivide<T>
    {
        static abstract void OperatorDivide(T Input_In, T Input_2_In, out T Output_Out);
    }
}
