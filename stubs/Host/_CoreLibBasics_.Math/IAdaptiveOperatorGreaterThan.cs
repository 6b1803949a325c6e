// Stand-in for the host's own library (_CoreLibBasics_.Math): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Math
{
    /// <summary>The OperatorGreaterThan operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveOperatorGreaterThan<T>
    {
        static abstract void OperatorGreaterThan(T Input_In, T Input_2_In, out bool Result_Out);
    }
}
