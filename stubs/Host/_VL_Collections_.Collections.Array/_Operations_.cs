// Stand-in for the host's own library (_VL_Collections_.Collections.Array): written from the library's callers.
namespace _VL_Collections_.Collections.Array
{
    using global::System.Collections.Immutable;

    public static class _Operations_
    {
        public static ImmutableArray<T> CreateDefault<T>() => ImmutableArray<T>.Empty;
    }
}
