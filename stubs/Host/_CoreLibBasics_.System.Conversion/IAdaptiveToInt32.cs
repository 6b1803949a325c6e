// Stand-in for the host's own library (_CoreLibBasics_.System.Conversion): written from the library's adaptive implementations.
namespace _CoreLibBasics_.System.Conversion
{
    /// <summary>The ToInt32 operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveToInt32<T>
    {
        static abstract void ToInt32(T Input_In, out int Result_Out);
    }
}
