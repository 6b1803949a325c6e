// Stand-in for the host's own library (_VL_Collections_.Collections.Builder.SpreadBuilder): written from the library's callers.
namespace _VL_Collections_.Collections.Builder.SpreadBuilder
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::VL.Lib.Collections;
    using global::VL.Core;

    /// <summary>Operations on spread builders; they change the builder and hand it on.</summary>
    public static class _Operations_
    {
        public static SpreadBuilder<T> CreateDefault<T>() => new SpreadBuilder<T>();

        public static void Create<T>(NodeContext Node_Context, int Capacity_In, out SpreadBuilder<T> Output_Out) => Output_Out = new SpreadBuilder<T>(Math.Max(0, Capacity_In));

        public static void Add<T>(SpreadBuilder<T> Input_In, T Item_In, out SpreadBuilder<T> Output_Out)
        {
            Input_In.Add(Item_In);
            Output_Out = Input_In;
        }

        public static void Insert<T>(SpreadBuilder<T> Input_In, int Index_In, T Item_In, out SpreadBuilder<T> Output_Out)
        {
            Input_In.Insert(Index_In, Item_In);
            Output_Out = Input_In;
        }

        public static void SetItem<T>(SpreadBuilder<T> Input_In, int Index_In, T Item_In, out SpreadBuilder<T> Output_Out)
        {
            Input_In[Index_In] = Item_In;
            Output_Out = Input_In;
        }

        public static void GetItem<T>(SpreadBuilder<T> Input_In, int Index_In, out SpreadBuilder<T> Output_Out, out T Item_Out)
        {
            Output_Out = Input_In;
            Item_Out = Input_In[Index_In];
        }

        public static void Clear<T>(SpreadBuilder<T> Input_In, out SpreadBuilder<T> Output_Out)
        {
            Input_In.Clear();
            Output_Out = Input_In;
        }

        public static void Count<T>(SpreadBuilder<T> Input_In, out SpreadBuilder<T> Output_Out, out int Count_Out)
        {
            Output_Out = Input_In;
            Count_Out = Input_In.Count;
        }

        /// <summary>A spread of the builder's items as they are now.</summary>
        public static void ToSpread<T>(SpreadBuilder<T> Input_In, out SpreadBuilder<T> Output_Out, out Spread<T> Spread_Out)
        {
            Output_Out = Input_In;
            Spread_Out = Input_In.ToSpread();
        }

        /// <summary>A new builder holding the item count times.</summary>
        public static void Repeat<T>(T Input_In, int Count_In, out SpreadBuilder<T> Output_Out)
        {
            Output_Out = new SpreadBuilder<T>(Math.Max(0, Count_In));
            for (int i = 0; i < Count_In; i++)
                Output_Out.Add(Input_In);
        }
    }
}
