// Stand-in for the host's own library (_CoreLibBasics_.Math): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Math
{
    /// <summary>The IsNaN operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveIsNaN<T>
    {
        static abstract void IsNaN(T Input_In, out bool Result_Out);
    }
}
