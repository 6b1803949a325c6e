// Stand-in for the host's own library (_CoreLibBasics_.Math.Ranges): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Math.Ranges
{
    /// <summary>The UnitRange operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveUnitRange<T>
    {
        static abstract void UnitRange(out VL.Lib.Mathematics.Range<T> Range_Out);
    }
}
