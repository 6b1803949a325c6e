// Stand-in for the host's runtime (VL.Lib.Primitive): written from the library's callers.
namespace VL.Lib.Primitive
{
    using global::System;
    using global::System.Globalization;

    public static class StringNodes
    {
        /// <summary>The format filled with the arguments, in invariant culture.</summary>
        public static string Format(string format, params object[] args) => string.Format(CultureInfo.InvariantCulture, format ?? "", args ?? Array.Empty<object>());

        /// <summary>The format filled with the arguments of a spread.</summary>
        public static string Format(string format, global::System.Collections.Generic.IReadOnlyList<object> args)
        {
            var array = new object[args?.Count ?? 0];
            for (int i = 0; i < array.Length; i++)
                array[i] = args[i];
            return Format(format, array);
        }
    }
}
