// Stand-in for the host's own library (_VL_Collections_.Collections.Interfaces.IReadOnlyList): written from the library's callers.
namespace _VL_Collections_.Collections.Interfaces.IReadOnlyList
{
    using global::System.Collections.Generic;
    using global::VL.Lib.Collections;

    public static class _Operations_
    {
        public static IReadOnlyList<T> CreateDefault<T>() => Spread<T>.Empty;
    }
}
