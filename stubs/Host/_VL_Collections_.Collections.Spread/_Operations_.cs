// Stand-in for the host's own library (_VL_Collections_.Collections.Spread): written from the library's callers.
namespace _VL_Collections_.Collections.Spread
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::VL.Lib.Collections;
    using global::VL.Core;

    public static class _Operations_
    {
        public static Spread<T> CreateDefault<T>() => Spread<T>.Empty;

        /// <summary>The spread of a pin group's items.</summary>
        public static void Cons<T>(Spread<T> list, out Spread<T> result) => result = list ?? Spread<T>.Empty;

        /// <summary>FromValue whose input is a pin group: the spread of the group's values.</summary>
        public static void FromValue<T>(Spread<T> Input_In, out Spread<T> Output_Out) => Output_Out = Input_In ?? Spread<T>.Empty;

        public static void FromSequence<T>(IEnumerable<T> Input_In, out Spread<T> Output_Out)
            => Output_Out = Input_In as Spread<T> ?? Spread<T>.FromArray(Input_In?.ToArray() ?? Array.Empty<T>());

        public static void Count<T>(Spread<T> Input_In, out int Count_Out) => Count_Out = Input_In?.Count ?? 0;

        /// <summary>All items of all the inner collections, in order.</summary>
        public static void Concat<T>(IEnumerable<IEnumerable<T>> Input_In, out Spread<T> Output_Out)
            => Output_Out = Spread<T>.FromArray(Input_In?.Where(x => x != null).SelectMany(x => x).ToArray() ?? Array.Empty<T>());

        public static void Flatten<T>(IEnumerable<IEnumerable<T>> Input_In, out Spread<T> Output_Out) => Concat(Input_In, out Output_Out);

        public static void Flatten<TInput, T>(TInput Input_In, out Spread<T> Output_Out) where TInput : IEnumerable<IEnumerable<T>>
            => Concat(Input_In, out Output_Out);

        /// <summary>The array holding the items; it must not be changed.</summary>
        public static void GetInternalArray<T>(Spread<T> Input_In, out T[] Output_Out) => Output_Out = (Input_In ?? Spread<T>.Empty).GetInternalArray();

        /// <summary>The items whose flag (the flags repeat when there are fewer) is true.</summary>
        public static void Select<TInput, T, TSelect>(TInput Input_In, TSelect Select_In, out Spread<T> Output_Out)
            where TInput : IEnumerable<T>
            where TSelect : IEnumerable<bool>
        {
            var flags = Select_In?.ToArray() ?? Array.Empty<bool>();
            var result = new List<T>();
            if (flags.Length > 0 && Input_In != null)
            {
                var i = 0;
                foreach (var item in Input_In)
                    if (flags[i++ % flags.Length])
                        result.Add(item);
            }
            Output_Out = Spread<T>.FromArray(result.ToArray());
        }

        /// <summary>The item repeated count times.</summary>
        public static void Repeat<T>(T Input_In, int Count_In, out Spread<T> Output_Out)
            => Output_Out = Spread<T>.FromArray(Enumerable.Repeat(Input_In, Math.Max(0, Count_In)).ToArray());

        /// <summary>The item at the index wrapped into the spread (negative indices count from the end); the default for an empty spread.</summary>
        public static void GetSlice<T>(Spread<T> Input_In, T Default_In, int Index_In, out T Output_Out)
        {
            if (Input_In == null || Input_In.Count == 0)
            {
                Output_Out = Default_In;
                return;
            }
            var i = Index_In % Input_In.Count;
            Output_Out = Input_In[i < 0 ? i + Input_In.Count : i];
        }

        public static void Distinct<T>(Spread<T> Input_In, out Spread<T> Output_Out)
            => Output_Out = Spread<T>.FromArray((Input_In ?? Spread<T>.Empty).Distinct().ToArray());

        /// <summary>The spread with the item appended.</summary>
        public static void Add<T>(Spread<T> Input_In, T Item_In, out Spread<T> Output_Out)
            => Output_Out = Spread<T>.FromArray((Input_In ?? Spread<T>.Empty).Append(Item_In).ToArray());

        /// <summary>The items sorted by their keys, stably; descending when asked.</summary>
        public static void OrderBy<T, TKey>(Spread<T> Input_In, bool Descending_In, Func<T, TKey> Key_Selector_In, out Spread<T> Output_Out)
        {
            var items = Input_In ?? Spread<T>.Empty;
            Output_Out = Spread<T>.FromArray((Descending_In ? items.OrderByDescending(Key_Selector_In) : items.OrderBy(Key_Selector_In)).ToArray());
        }
    }
}
