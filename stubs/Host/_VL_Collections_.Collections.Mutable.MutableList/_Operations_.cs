// Stand-in for the host's own library (_VL_Collections_.Collections.Mutable.MutableList): written from the library's callers.
namespace _VL_Collections_.Collections.Mutable.MutableList
{
    using global::System.Collections.Generic;

    public static class _Operations_
    {
        public static List<T> CreateDefault<T>() => new List<T>();
    }
}
