// Stand-in for the host's own library (_CoreLibBasics_.Primitive): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Primitive
{
    /// <summary>The CreateDefault operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveCreateDefault<T>
    {
        static abstract void CreateDefault(out T Output_Out);
    }
}
