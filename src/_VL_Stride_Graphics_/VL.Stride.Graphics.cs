/*
 * Supplies the concrete int, float and double arithmetic and comparison operations, default
 * values, and typed entry points for writing uint or int spreads into a graphics memory provider,
 * all as static members of one struct. Each method copies its inputs into locals, calls the
 * matching operation from the core library, and hands the result back through an out parameter.
 * The generic SetGraphicsData, Max and Min calls receive this same struct as their adaptive type
 * argument. Any operation that code reaches through the adaptive interfaces is therefore resolved
 * on this struct. The struct holds no fields and shares no state, so calls can happen in any
 * order.
 */
using System;
using System.Linq;
using VL.Lib.Collections;
using VL.Core;
using _VL_Stride_Graphics_.Stride.Textures.TextureReader_Async;
using Stride.Graphics;
using _VL_Stride_Graphics_.Stride.Utils;
using _System_Memory_.System;

namespace _VL_Stride_Graphics_
{
    /// <summary>
    /// Every interface in this list is satisfied by a static method below with the matching name
    /// and signature. Removing or renaming a method breaks compilation as long as its interface
    /// stays listed. Adding an interface means adding its method here.
    /// </summary>
    public struct __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv : _CoreLibBasics_.Math.IAdaptiveOperatorGreater<int>,
    _CoreLibBasics_.Math.IAdaptiveZero<int>,
    IAdaptiveSetGraphicsData<VL.Lib.Collections.Spread<uint>>,
    IAdaptiveAsReadOnlyMemory<VL.Lib.Collections.Spread<uint>, uint>,
    IAdaptiveSetGraphicsData<VL.Lib.Collections.Spread<int>>,
    IAdaptiveAsReadOnlyMemory<VL.Lib.Collections.Spread<int>, int>,
    _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<bool>,
    _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<TextureLoadTask_C>,
    _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.IO.Path>,
    _CoreLibBasics_.Math.IAdaptiveOne<int>,
    _CoreLibBasics_.Math.IAdaptiveMax<int>,
    _CoreLibBasics_.Math.IAdaptiveOperatorMinus<int>,
    _CoreLibBasics_.Math.IAdaptiveOperatorPlus<int>,
    _CoreLibBasics_.Math.IAdaptiveNE<int>,
    _CoreLibBasics_.Math.IAdaptiveZMOD<int>,
    _CoreLibBasics_.Math.IAdaptiveOperatorLess<int>,
    _CoreLibBasics_.Math.IAdaptiveOperatorMinus<float>,
    _CoreLibBasics_.Math.IAdaptiveOperatorPlus<float>,
    _CoreLibBasics_.Math.IAdaptiveZero<float>,
    _CoreLibBasics_.Math.IAdaptiveNE<float>,
    _CoreLibBasics_.Math.IAdaptiveZMOD<float>,
    _CoreLibBasics_.Math.IAdaptiveOne<float>,
    _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>,
    _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<float>,
    _CoreLibBasics_.System.Conversion.IAdaptiveToInt32<float>,
    _CoreLibBasics_.Math.IAdaptiveOperatorGreaterThan<float>,
    _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<double>,
    _CoreLibBasics_.Math.IAdaptiveOperatorLess<float>,
    _CoreLibBasics_.Math.IAdaptiveOperatorMinus<double>,
    _CoreLibBasics_.Math.IAdaptiveOperatorPlus<double>,
    _CoreLibBasics_.Math.IAdaptiveZero<double>,
    _CoreLibBasics_.Math.IAdaptiveNE<double>,
    _CoreLibBasics_.Math.IAdaptiveZMOD<double>,
    _CoreLibBasics_.Math.IAdaptiveOne<double>,
    _CoreLibBasics_.Math.IAdaptiveLength<float>,
    _CoreLibBasics_.Math.IAdaptiveMax<double>,
    _CoreLibBasics_.Math.IAdaptiveOperatorGreater<double>,
    _CoreLibBasics_.Math.IAdaptiveMin<double>,
    _CoreLibBasics_.Math.IAdaptiveOperatorLess<double>,
    _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<GraphicsDevice>,
    _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<GraphicsContext>
    {
        // Compares two ints with the core Integer32 operation and reports the outcome in
        // Result_Out.
        public static void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
        {
            // These locals only rename the parameters. The same input-copy, call, assign-output
            // shape repeats in every method of the struct.
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            bool OperatorGreater;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreater(@Input, @Input_2, out OperatorGreater);
            Result_Out = OperatorGreater;
        }

        // Yields the int zero from the Integer32 library rather than a literal, so the adaptive
        // interface for int resolves here.
        public static void Zero(out int Zero_Out)
        {
            int Zero;
            _CoreLibBasics_.Primitive.Integer32._Operations_.Zero(out Zero);
            Zero_Out = Zero;
        }

        // Entry point for writing a Spread of uint into a MemoryDataProvider. The caller supplies
        // the byte offset, total size, element size, row size and slice size, and all five are
        // passed along unchanged. The updated provider comes back through Output_Out.
        public static void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, VL.Lib.Collections.Spread<uint> Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            var Input = @Input_In;
            var Data = @Data_In;
            var Offset_In_Bytes = @Offset_In_Bytes_In;
            var Size_In_Bytes = @Size_In_Bytes_In;
            var Element_Size_In_Bytes = @Element_Size_In_Bytes_In;
            var Row_Size_In_Bytes = @Row_Size_In_Bytes_In;
            var Slice_Size_In_Bytes = @Slice_Size_In_Bytes_In;
            VL.Stride.Graphics.MemoryDataProvider Output;
            // The type arguments tie the collection type and its element type together. Passing
            // this struct as the third argument means the IAdaptiveAsReadOnlyMemory<Spread<uint>,
            // uint> implementation just below is the one available to the generic operation.
            _VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData<VL.Lib.Collections.Spread<uint>, uint, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(@Input, @Data, @Offset_In_Bytes, @Size_In_Bytes, @Element_Size_In_Bytes, @Row_Size_In_Bytes, @Slice_Size_In_Bytes, out Output);
            Output_Out = Output;
        }

        // Produces a ReadOnlyMemory<uint> view of the spread through MemoryUtils, satisfying
        // IAdaptiveAsReadOnlyMemory for uint spreads.
        public static void AsReadOnlyMemory(VL.Lib.Collections.Spread<uint> Input_In, out System.ReadOnlyMemory<uint> Result_Out)
        {
            var Input = @Input_In;
            System.ReadOnlyMemory<uint> AsReadOnlyMemory = VL.Lib.MemoryUtils.AsReadOnlyMemory<uint>(Input);
            Result_Out = AsReadOnlyMemory;
        }

        // Same forwarding as the uint overload above, but for a Spread of int. Both overloads keep
        // the same parameter order, so the byte-layout arguments mean the same thing in each.
        public static void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, VL.Lib.Collections.Spread<int> Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            var Input = @Input_In;
            var Data = @Data_In;
            var Offset_In_Bytes = @Offset_In_Bytes_In;
            var Size_In_Bytes = @Size_In_Bytes_In;
            var Element_Size_In_Bytes = @Element_Size_In_Bytes_In;
            var Row_Size_In_Bytes = @Row_Size_In_Bytes_In;
            var Slice_Size_In_Bytes = @Slice_Size_In_Bytes_In;
            VL.Stride.Graphics.MemoryDataProvider Output;
            // Here the element type argument is int, and it must agree with the spread's element
            // type for the adaptive lookup to find the int memory conversion below.
            _VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData<VL.Lib.Collections.Spread<int>, int, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(@Input, @Data, @Offset_In_Bytes, @Size_In_Bytes, @Element_Size_In_Bytes, @Row_Size_In_Bytes, @Slice_Size_In_Bytes, out Output);
            Output_Out = Output;
        }

        // Int counterpart of the uint conversion: returns a ReadOnlyMemory<int> over the spread
        // via MemoryUtils.
        public static void AsReadOnlyMemory(VL.Lib.Collections.Spread<int> Input_In, out System.ReadOnlyMemory<int> Result_Out)
        {
            var Input = @Input_In;
            System.ReadOnlyMemory<int> AsReadOnlyMemory = VL.Lib.MemoryUtils.AsReadOnlyMemory<int>(Input);
            Result_Out = AsReadOnlyMemory;
        }

        // Gets the default bool through the generic CreateDefault_Generic helper.
        public static void CreateDefault(out bool Output_Out)
        {
            bool CreateDefault;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<bool>(out CreateDefault);
            Output_Out = CreateDefault;
        }

        // The texture load task type provides its own static CreateDefault, so this overload calls
        // that directly instead of the generic helper.
        public static void CreateDefault(out TextureLoadTask_C Output_Out)
        {
            var Output = TextureLoadTask_C.CreateDefault();
            Output_Out = Output;
        }

        // The default path comes from the IO path library's own CreateDefault.
        public static void CreateDefault(out VL.Lib.IO.Path Output_Out)
        {
            var Output = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            Output_Out = Output;
        }

        // Yields the int one from the Integer32 library.
        public static void One(out int One_Out)
        {
            int One;
            _CoreLibBasics_.Primitive.Integer32._Operations_.One(out One);
            One_Out = One;
        }

        // Takes the larger of two ints using the generic ranges Max. This struct is passed as the
        // adaptive type argument, so whatever int operations Max needs through the adaptive
        // interfaces are looked up on this struct.
        public static void Max(int Input_In, int Input_2_In, out int Output_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            int Max;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<int, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(@Input, @Input_2, out Max);
            Output_Out = Max;
        }

        // Subtracts Input_2 from Input through Integer32.
        public static void OperatorMinus(int Input_In, int Input_2_In, out int Output_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            int OperatorMinus;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorMinus(@Input, @Input_2, out OperatorMinus);
            Output_Out = OperatorMinus;
        }

        // Adds two ints through Integer32.
        public static void OperatorPlus(int Input_In, int Input_2_In, out int Output_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            int OperatorPlus;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorPlus(@Input, @Input_2, out OperatorPlus);
            Output_Out = OperatorPlus;
        }

        // Inequality test on two ints via Integer32.
        public static void NE(int Input_In, int Input_2_In, out bool Result_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            bool NE;
            _CoreLibBasics_.Primitive.Integer32._Operations_.NE(@Input, @Input_2, out NE);
            Result_Out = NE;
        }

        // Forwards both ints to the Integer32 ZMOD operation and returns its result unchanged.
        public static void ZMOD(int Input_In, int Input_2_In, out int Output_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            int ZMOD;
            _CoreLibBasics_.Primitive.Integer32._Operations_.ZMOD(@Input, @Input_2, out ZMOD);
            Output_Out = ZMOD;
        }

        // Less-than test on two ints via Integer32.
        public static void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            bool OperatorLess;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorLess(@Input, @Input_2, out OperatorLess);
            Result_Out = OperatorLess;
        }

        // Float subtraction through Float32, mirroring the int version.
        public static void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            float OperatorMinus;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus(@Input, @Input_2, out OperatorMinus);
            Output_Out = OperatorMinus;
        }

        // Float addition through Float32.
        public static void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            float OperatorPlus;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(@Input, @Input_2, out OperatorPlus);
            Output_Out = OperatorPlus;
        }

        // Float zero from the Float32 library.
        public static void Zero(out float Zero_Out)
        {
            float Zero;
            _CoreLibBasics_.Primitive.Float32._Operations_.Zero(out Zero);
            Zero_Out = Zero;
        }

        // Float inequality via Float32.
        public static void NE(float Input_In, float Input_2_In, out bool Result_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            bool NE;
            _CoreLibBasics_.Primitive.Float32._Operations_.NE(@Input, @Input_2, out NE);
            Result_Out = NE;
        }

        // Forwards both floats to the Float32 ZMOD operation.
        public static void ZMOD(float Input_In, float Input_2_In, out float Output_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            float ZMOD;
            _CoreLibBasics_.Primitive.Float32._Operations_.ZMOD(@Input, @Input_2, out ZMOD);
            Output_Out = ZMOD;
        }

        // Float one from the Float32 library.
        public static void One(out float One_Out)
        {
            float One;
            _CoreLibBasics_.Primitive.Float32._Operations_.One(out One);
            One_Out = One;
        }

        // Default float through the generic helper, matching the bool and double overloads.
        public static void CreateDefault(out float Output_Out)
        {
            float CreateDefault;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<float>(out CreateDefault);
            Output_Out = CreateDefault;
        }

        // Float multiplication through Float32. This is the only multiply in the struct, so no int
        // or double multiply is available through it.
        public static void OperatorMultiply(float Input_In, float Input_2_In, out float Output_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            float OperatorMultiply;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(@Input, @Input_2, out OperatorMultiply);
            Output_Out = OperatorMultiply;
        }

        // Converts a float to int with the Float32 ToInt32 operation. Unlike most methods here,
        // the input is passed straight through without a local copy.
        public static void ToInt32(float Input_In, out int Result_Out)
        {
            int ToInt32;
            _CoreLibBasics_.Primitive.Float32._Operations_.ToInt32(@Input_In, out ToInt32);
            Result_Out = ToInt32;
        }

        // Float uses the separate OperatorGreaterThan interface, whereas int and double implement
        // OperatorGreater. Both names must stay as they are to match their interfaces.
        public static void OperatorGreaterThan(float Input_In, float Input_2_In, out bool Result_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            bool OperatorGreaterThan;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreaterThan(@Input, @Input_2, out OperatorGreaterThan);
            Result_Out = OperatorGreaterThan;
        }

        // Default double through the generic helper.
        public static void CreateDefault(out double Output_Out)
        {
            double CreateDefault;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<double>(out CreateDefault);
            Output_Out = CreateDefault;
        }

        // Float less-than via Float32.
        public static void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            bool OperatorLess;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorLess(@Input, @Input_2, out OperatorLess);
            Result_Out = OperatorLess;
        }

        // Double subtraction through Float64.
        public static void OperatorMinus(double Input_In, double Input_2_In, out double Output_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            double OperatorMinus;
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMinus(@Input, @Input_2, out OperatorMinus);
            Output_Out = OperatorMinus;
        }

        // Double addition through Float64.
        public static void OperatorPlus(double Input_In, double Input_2_In, out double Output_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            double OperatorPlus;
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorPlus(@Input, @Input_2, out OperatorPlus);
            Output_Out = OperatorPlus;
        }

        // Double zero from the Float64 library.
        public static void Zero(out double Zero_Out)
        {
            double Zero;
            _CoreLibBasics_.Primitive.Float64._Operations_.Zero(out Zero);
            Zero_Out = Zero;
        }

        // Double inequality via Float64.
        public static void NE(double Input_In, double Input_2_In, out bool Result_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            bool NE;
            _CoreLibBasics_.Primitive.Float64._Operations_.NE(@Input, @Input_2, out NE);
            Result_Out = NE;
        }

        // Forwards both doubles to the Float64 ZMOD operation.
        public static void ZMOD(double Input_In, double Input_2_In, out double Output_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            double ZMOD;
            _CoreLibBasics_.Primitive.Float64._Operations_.ZMOD(@Input, @Input_2, out ZMOD);
            Output_Out = ZMOD;
        }

        // Double one from the Float64 library.
        public static void One(out double One_Out)
        {
            double One;
            _CoreLibBasics_.Primitive.Float64._Operations_.One(out One);
            One_Out = One;
        }

        // Passes a single float to the Float32 Length operation and returns its float result.
        public static void Length(float Input_In, out float Result_Out)
        {
            float Length;
            _CoreLibBasics_.Primitive.Float32._Operations_.Length(@Input_In, out Length);
            Result_Out = Length;
        }

        // Larger of two doubles through the generic ranges Max, again with this struct as the
        // adaptive implementation type.
        public static void Max(double Input_In, double Input_2_In, out double Output_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            double Max;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<double, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(@Input, @Input_2, out Max);
            Output_Out = Max;
        }

        // Double greater-than via Float64.
        public static void OperatorGreater(double Input_In, double Input_2_In, out bool Result_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            bool OperatorGreater;
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorGreater(@Input, @Input_2, out OperatorGreater);
            Result_Out = OperatorGreater;
        }

        // Smaller of two doubles through the generic ranges Min. This is the only Min provided
        // here, so int and float have no Min in this struct.
        public static void Min(double Input_In, double Input_2_In, out double Output_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            double Min;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Min<double, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(@Input, @Input_2, out Min);
            Output_Out = Min;
        }

        // Double less-than via Float64.
        public static void OperatorLess(double Input_In, double Input_2_In, out bool Result_Out)
        {
            var Input = @Input_In;
            var Input_2 = @Input_2_In;
            bool OperatorLess;
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorLess(@Input, @Input_2, out OperatorLess);
            Result_Out = OperatorLess;
        }

        // The default GraphicsDevice comes from the generic helper, and the returned object is
        // whatever that helper yields. The type is written with global:: so that the Stride name
        // inside this namespace cannot shadow it.
        public static void CreateDefault(out GraphicsDevice Output_Out)
        {
            GraphicsDevice CreateDefault;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.GraphicsDevice>(out CreateDefault);
            Output_Out = CreateDefault;
        }

        // Same as the device overload, for a GraphicsContext: the generic helper supplies the
        // value, and the global:: prefix keeps the Stride type name unambiguous.
        public static void CreateDefault(out GraphicsContext Output_Out)
        {
            GraphicsContext CreateDefault;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.GraphicsContext>(out CreateDefault);
            Output_Out = CreateDefault;
        }

    }
}
