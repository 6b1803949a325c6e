// Stand-in for the host's own library (_CoreLibBasics_.Primitive): written from the library's callers.

namespace _CoreLibBasics_.Primitive
{

    public static class _Operations_
    {
        /// <summary>The default of T: the value type's zero, the empty string, or null.</summary>
        public static void CreateDefault_Generic<T>(out T Output_Out)
            => Output_Out = typeof(T) == typeof(string) ? (T)(object)"" : default;
    }
}
