// Stand-in for the host's own library (_VL_Collections_.Collections.Mutable.MutableArray): written from the library's callers.
namespace _VL_Collections_.Collections.Mutable.MutableArray
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::VL.Lib.Collections;
    using global::VL.Core;

    public static class _Operations_
    {
        public static T[] CreateDefault<T>() => Array.Empty<T>();

        /// <summary>A new array of the size, filled with defaults.</summary>
        public static void Create<T>(NodeContext Node_Context, int Size_In, out T[] Output_Out) => Output_Out = new T[Math.Max(0, Size_In)];

        /// <summary>An array of the one item.</summary>
        public static void ToArray<T>(T Input_In, out T[] Output_Out) => Output_Out = new[] { Input_In };

        /// <summary>Writes the item into the array (which is changed) and hands the array on.</summary>
        public static void SetItem<T>(T[] Input_In, int Index_In, T Item_In, out T[] Output_Out)
        {
            Input_In[Index_In] = Item_In;
            Output_Out = Input_In;
        }

        public static void GetItem<T>(T[] Input_In, int Index_In, out T[] Output_Out, out T Item_Out)
        {
            Output_Out = Input_In;
            Item_Out = Input_In[Index_In];
        }

        /// <summary>An image of the pixel data (width by height pixels of the format); the array is taken over when Take_Array is set, else copied.</summary>
        public static void ToImage<T>(T[] Input_In, int Width_In, int Height_In, global::VL.Lib.Basics.Imaging.PixelFormat Format_In, string Info_In, bool Take_Array_In, out global::VL.Lib.Basics.Imaging.IImage Output_Out)
            where T : unmanaged
            => Output_Out = new global::VL.Lib.Basics.Imaging.ArrayImage<T>(Take_Array_In ? Input_In : (T[])Input_In.Clone(), new global::VL.Lib.Basics.Imaging.ImageInfo(Width_In, Height_In, Format_In));
    }
}
