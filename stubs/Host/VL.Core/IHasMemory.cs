// Stand-in for the host's runtime (VL.Core): written from the library's callers.
namespace VL.Core
{
    using global::System;

    /// <summary>Something whose items can be read as one block of memory.</summary>
    public interface IHasMemory<T>
    {
        bool TryGetMemory(out ReadOnlyMemory<T> memory);
    }
}
