// Stand-in for the host's own library (_CoreLibBasics_.Math.Ranges): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Math.Ranges
{
    /// <summary>The Clamp_UnitRange operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveClamp_UnitRange<T>
    {
        static abstract void Clamp_UnitRange(T Input_In, out T Output_Out);
    }
}
