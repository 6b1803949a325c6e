// Stand-in for the host's own library (_CoreLibBasics_.Math): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Math
{
    /// <summary>The Floor_Float operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveFloor_Float<T>
    {
        static abstract void Floor_Float(T Input_In, out T Output_Out);
    }
}
