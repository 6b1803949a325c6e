// Stand-in for the host's own library (_System_Memory_.System.IHasMemory): written from the library's callers.
namespace _System_Memory_.System.IHasMemory
{
    public static class _Operations_
    {
        /// <summary>Nothing: an empty spread.</summary>
        public static global::VL.Core.IHasMemory<T> CreateDefault<T>() => global::VL.Lib.Collections.Spread<T>.Empty;
    }
}
