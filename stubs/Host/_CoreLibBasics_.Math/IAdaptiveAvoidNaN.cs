// Stand-in for the host's own library (_CoreLibBasics_.Math): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Math
{
    /// <summary>The AvoidNaN operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveAvoidNaN<T>
    {
        static abstract void AvoidNaN(T Input_In, T Default_In, out T Output_Out);
    }
}
