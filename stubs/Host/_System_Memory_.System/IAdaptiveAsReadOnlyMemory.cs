// Stand-in for the host's own library (_System_Memory_.System): written from the library's adaptive implementations.
namespace _System_Memory_.System
{
    /// <summary>Views a collection's items as read-only memory, reached through a struct type argument.</summary>
    public interface IAdaptiveAsReadOnlyMemory<TCollection, T>
    {
        static abstract void AsReadOnlyMemory(TCollection Input_In, out global::System.ReadOnlyMemory<T> Result_Out);
    }
}
