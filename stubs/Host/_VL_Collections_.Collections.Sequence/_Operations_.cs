// Stand-in for the host's own library (_VL_Collections_.Collections.Sequence): written from the library's callers.
namespace _VL_Collections_.Collections.Sequence
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::VL.Lib.Collections;
    using global::VL.Core;
    using global::System.Collections;

    public static class _Operations_
    {
        public static IEnumerable<T> CreateDefault<T>() => Array.Empty<T>();

        public static void FromValue<T>(T Input_In, out IEnumerable<T> Output_Out) => Output_Out = new[] { Input_In };

        /// <summary>The first item, or the default when there is none; the input is handed through.</summary>
        public static void FirstOrDefault<T>(IEnumerable<T> Input_In, T Default_In, out IEnumerable<T> Output_Out, out T First_Out)
        {
            Output_Out = Input_In;
            First_Out = Default_In;
            if (Input_In != null)
                foreach (var item in Input_In)
                {
                    First_Out = item;
                    break;
                }
        }

        /// <summary>FirstOrDefault for a sequence of a concrete type, which is handed through as it is.</summary>
        public static void FirstOrDefault<TSequence, T>(TSequence Input_In, T Default_In, out TSequence Output_Out, out T First_Out)
            where TSequence : IEnumerable<T>
        {
            FirstOrDefault<T>(Input_In, Default_In, out _, out First_Out);
            Output_Out = Input_In;
        }

        /// <summary>Every item followed by its descendants (depth first), as the children function finds them.</summary>
        public static void Expand<T>(IEnumerable<T> Input_In, Func<T, IEnumerable<T>> Children_In, out IEnumerable<T> Output_Out)
        {
            var result = new List<T>();
            void Visit(IEnumerable<T> items)
            {
                if (items == null) return;
                foreach (var item in items)
                {
                    result.Add(item);
                    Visit(Children_In(item));
                }
            }
            Visit(Input_In);
            Output_Out = result;
        }

        /// <summary>The items for which the predicate, given item and index, holds.</summary>
        public static void Where<T>(IEnumerable<T> Input_In, Func<T, int, bool> Predicate_In, out IEnumerable<T> Output_Out)
            => Output_Out = (Input_In ?? Array.Empty<T>()).Where(Predicate_In).ToArray();

        public static void ToList<T>(IEnumerable<T> Input_In, out List<T> Output_Out) => Output_Out = Input_In?.ToList() ?? new List<T>();

        public static void OfType<T>(IEnumerable Input_In, out IEnumerable<T> Output_Out)
            => Output_Out = Input_In?.OfType<T>().ToArray() ?? Array.Empty<T>();

        public static void Any<T>(IEnumerable<T> Input_In, out bool Result_Out) => Result_Out = Input_In != null && Input_In.Any();

        public static void None<T>(IEnumerable<T> Input_In, out bool Result_Out) => Result_Out = Input_In == null || !Input_In.Any();

        public static void Any_Predicate<T>(IEnumerable<T> Input_In, Func<T, bool> Predicate_In, out bool Result_Out)
            => Result_Out = Input_In != null && Input_In.Any(Predicate_In);

        public static void None_Predicate<T>(IEnumerable<T> Input_In, Func<T, bool> Predicate_In, out bool Result_Out)
            => Result_Out = Input_In == null || !Input_In.Any(Predicate_In);

        /// <summary>Whether any of the values is true.</summary>
        public static void OR_Spectral(IEnumerable<bool> Input_In, out bool Result_Out) => Result_Out = Input_In != null && Input_In.Any(b => b);
    }
}
