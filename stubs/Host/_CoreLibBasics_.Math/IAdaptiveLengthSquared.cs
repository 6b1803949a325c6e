// Stand-in for the host's own library (_CoreLibBasics_.Math): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Math
{
    /// <summary>The LengthSquared operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveLengthSquared<T>
    {
        static abstract void LengthSquared(T Input_In, out float Result_Out);
    }
}
