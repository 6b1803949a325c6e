// Stand-in for the host's own library (_CoreLibBasics_.Math): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Math
{
    /// <summary>The Zero operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveZero<T>
    {
        static abstract void Zero(out T Zero_Out);
    }
}
