/*
 * Supplies, as static methods of one struct, the concrete operations that generic library nodes
 * need for Vector2 arrays, int, Vector2 and Color4. The struct implements the matching adaptive
 * interfaces. Each method copies its inputs to locals, calls one library operation and writes that
 * result to its out parameter. Where the callee is itself generic (SetGraphicsData and Max), this
 * struct is passed as the type argument, so the callee can reach the other operations through it.
 * A separate static class returns default instances of two texture node types, chosen by the out
 * parameter's type.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using VL.AppServices.CompilerServices;
using VL.Core.Import;
using VL.Lib.Animation;
using VL.Lib.Basics.Primitive;
using VL.Lib.Basics.Color;
using VL.Core.CompilerServices;
using VL.Core;
using VL.Core.Diagnostics;
using System.Reactive.Disposables;
namespace _VL_Stride_Rendering_Temp_
{
    /// <summary>
    /// The struct has no fields; it is used only as a type argument that carries these static
    /// operations.
    /// </summary>
    public struct __AdaptiveImplementations__VCMcVJqu2AbNoidKDyIIxx : _VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<global::Stride.Core.Mathematics.Vector2[]> , _System_Memory_.System.IAdaptiveAsReadOnlyMemory<global::Stride.Core.Mathematics.Vector2[], global::Stride.Core.Mathematics.Vector2> , _CoreLibBasics_.Math.IAdaptiveOne<int> , _CoreLibBasics_.Math.IAdaptiveMax<int> , _CoreLibBasics_.Math.IAdaptiveOperatorGreater<int> , _CoreLibBasics_.Math.IAdaptiveOperatorDivide<global::Stride.Core.Mathematics.Vector2> , _CoreLibBasics_.Math.IAdaptiveOne<global::Stride.Core.Mathematics.Vector2> , _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<global::Stride.Core.Mathematics.Vector2> , _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Color4> 
    {
        public static void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, global::Stride.Core.Mathematics.Vector2[] Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            var MemoryDataProvider1 = Input_In;
            var data = Data_In;
            var offsetInBytes = Offset_In_Bytes_In;
            var sizeInBytes = Size_In_Bytes_In;
            var elementSizeInBytes = Element_Size_In_Bytes_In;
            var rowSizeInBytes = Row_Size_In_Bytes_In;
            var sliceSizeInBytes = Slice_Size_In_Bytes_In;
            VL.Stride.Graphics.MemoryDataProvider local;
            // The struct is its own type argument here, so the generic upload for Vector2[] data
            // with Vector2 elements can get operations such as AsReadOnlyMemory from this struct.
            // The offset, size, element, row and slice byte counts are passed through unchanged.
            _VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData<global::Stride.Core.Mathematics.Vector2[], global::Stride.Core.Mathematics.Vector2, __AdaptiveImplementations__VCMcVJqu2AbNoidKDyIIxx>(MemoryDataProvider1, data, offsetInBytes, sizeInBytes, elementSizeInBytes, rowSizeInBytes, sliceSizeInBytes, out local);
            Output_Out = local;
        }

        public static void AsReadOnlyMemory(global::Stride.Core.Mathematics.Vector2[] Input_In, out System.ReadOnlyMemory<global::Stride.Core.Mathematics.Vector2> Result_Out)
        {
            // Exposes the array as read-only memory of Vector2 elements, which is the form the
            // adaptive interface returns.
            var memory = VL.Lib.MemoryUtils.AsReadOnlyMemory<global::Stride.Core.Mathematics.Vector2>(Input_In);
            Result_Out = memory;
        }

        /// <summary>
        /// Both One overloads can exist because they differ in the type of the out parameter: int
        /// here, and Vector2 further down.
        /// </summary>
        public static void One(out int One_Out)
        {
            int num;
            _CoreLibBasics_.Primitive.Integer32._Operations_.One(out num);
            One_Out = num;
        }

        public static void Max(int Input_In, int Input_2_In, out int Output_Out)
        {
            var input = Input_In;
            var input2 = Input_2_In;
            int num;
            // Passing this struct as the type argument lets the generic Max use the int operations
            // it implements, among them OperatorGreater below.
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<int, __AdaptiveImplementations__VCMcVJqu2AbNoidKDyIIxx>(input, input2, out num);
            Output_Out = num;
        }

        public static void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
        {
            var input = Input_In;
            var input2 = Input_2_In;
            bool flag;
            // The flag returned by the Integer32 comparison is passed on unchanged.
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreater(input, input2, out flag);
            Result_Out = flag;
        }

        public static void OperatorDivide(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var vector2_1 = Input_In;
            var vector2_2 = Input_2_In;
            global::Stride.Core.Mathematics.Vector2 vector2_3;
            // This method checks nothing, so any handling of zero components in the divisor is
            // left to the Vector2 operation called here.
            _CoreLibBasics_._2D.Vector2._Operations_.OperatorDivide(vector2_1, vector2_2, out vector2_3);
            Output_Out = vector2_3;
        }

        public static void One(out global::Stride.Core.Mathematics.Vector2 One_Out)
        {
            global::Stride.Core.Mathematics.Vector2 vector2;
            _CoreLibBasics_._2D.Vector2._Operations_.One(out vector2);
            One_Out = vector2;
        }

        public static void OperatorMultiply_Scale(global::Stride.Core.Mathematics.Vector2 Input_In, float Scalar_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var vector2 = Input_In;
            var scalar = Scalar_In;
            global::Stride.Core.Mathematics.Vector2 vector2_1;
            // The vector and the float are handed unchanged to the library's Vector2 scale
            // operation, and its result is returned.
            _CoreLibBasics_._2D.Vector2._Operations_.OperatorMultiply_Scale(vector2, scalar, out vector2_1);
            Output_Out = vector2_1;
        }

        public static void CreateDefault(out global::Stride.Core.Mathematics.Color4 Output_Out)
        {
            // Provides the default Color4 from the library's RGBA operations, for nodes that need
            // a default color.
            var color4 = _CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
            Output_Out = color4;
        }
    }

    /// <summary>
    /// Callers get a default instance of either texture node type by declaring the out variable's
    /// type. The two CreateDefault overloads differ only in that type.
    /// </summary>
    public static class __AdaptiveNodeLookup__VCMcVJqu2AbNoidKDyIIxx
    {
        public static void CreateDefault(out _VL_Stride_Rendering_Temp_.Stride.Textures.Utils.JoinChannels_Textures_C Output_Out)
        {
            // Each overload returns a new default instance from that node type's own
            // CreateDefault.
            var JoinChannels_Textures_C = _VL_Stride_Rendering_Temp_.Stride.Textures.Utils.JoinChannels_Textures_C.CreateDefault();
            Output_Out = JoinChannels_Textures_C;
        }

        public static void CreateDefault(out _VL_Stride_Rendering_Temp_.Stride.Textures.Utils.SplitChannels_C Output_Out)
        {
            var SplitChannels_C = _VL_Stride_Rendering_Temp_.Stride.Textures.Utils.SplitChannels_C.CreateDefault();
            Output_Out = SplitChannels_C;
        }
    }
}
