// Stand-in for the host's own library (_VL_Collections_.Collections.Common.KeyValuePair): written from the library's callers.
namespace _VL_Collections_.Collections.Common.KeyValuePair
{
    using global::System.Collections.Generic;

    public static class _Operations_
    {
        public static KeyValuePair<TKey, TValue> CreateDefault<TKey, TValue, AdM>() where AdM : struct => default;
    }
}
