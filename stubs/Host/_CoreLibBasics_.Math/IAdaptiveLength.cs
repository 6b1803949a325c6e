// Stand-in for the host's own library (_CoreLibBasics_.Math): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Math
{
    /// <summary>The Length operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveLength<T>
    {
        static abstract void Length(T Input_In, out float Result_Out);
    }
}
