// Stand-in for the host's own library (_CoreLibBasics_.Math): written from the library's adaptive implementations.
namespace _CoreLibBasics_.Math
{
    /// <summary>The One operation of T, reached through a struct type argument.</summary>
    public interface IAdaptiveOne<T>
    {
        static abstract void One(out T One_Out);
    }
}
