// Stand-in for the host's own library (_CoreLibBasics_.Math): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Math
{
    /// <summary>The Dot operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveDot<T>
    {
        static abstract void Dot(T Input_In, T Input_2_In, out float Result_Out);
    }
}
