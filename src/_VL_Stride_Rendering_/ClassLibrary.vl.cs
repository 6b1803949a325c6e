/*
 * Supplies concrete operations that generic library routines call for specific types, and defines
 * one node class with no state of its own. The struct passes itself as a type argument to Max,
 * Min, SetGraphicsData and Reference_C.CreateDefault, so those generic routines resolve their
 * per-type operations against the static methods it declares. The static lookup class gives
 * equality, inequality, bitwise and default operations for three TextureFX types, plus defaults
 * for several renderer classes. The patched class in the second namespace is built through Create
 * or CreateDefault with a node context and identity. Update and its other members return the same
 * instance, and Dispose does nothing.
 */
namespace _VL_Stride_Rendering_
{
    /// <summary>
    /// The struct has no fields and only static methods, so it carries behaviour purely as a type
    /// argument. Each interface in its list has a matching static method below, and overloads of
    /// the same name (CreateDefault, SetGraphicsData, AsReadOnlyMemory, OperatorGreater) are told
    /// apart only by their parameter types.
    /// </summary>
    public struct __AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t : _CoreLibBasics_.Math.IAdaptiveOne<int>, _CoreLibBasics_.Math.IAdaptiveMax<int>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<int>, _VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>>, _System_Memory_.System.IAdaptiveAsReadOnlyMemory<VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>, global::Stride.Core.Mathematics.Vector4>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Graphics.VertexDeclaration>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Graphics.PrimitiveType>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.BoundingBox>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Rendering.Mesh>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Graphics.Buffer>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<bool>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<string>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<int>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Shaders.ShaderSource>, _VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<VL.Lib.Collections.Spread<int>>, _System_Memory_.System.IAdaptiveAsReadOnlyMemory<VL.Lib.Collections.Spread<int>, int>, _CoreLibBasics_.Math.IAdaptiveOperatorEquals<VL.Core.IHasMemory<int>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Core.IHasMemory<int>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<uint>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<uint>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<_VL_Cameras_.Editors._3D.CameraState_R>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<_CoreLibBasics_.Primitive.Reference_C<_VL_Cameras_.Editors._3D.CameraState_R>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<_VL_Cameras_.Editors._2D.CameraState_R>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<_CoreLibBasics_.Primitive.Reference_C<_VL_Cameras_.Editors._2D.CameraState_R>>, _VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<VL.Lib.Basics.Imaging.IImage>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Basics.Imaging.IImage>, _CoreLibBasics_.Math.IAdaptiveMin<int>, _CoreLibBasics_.Math.IAdaptiveOperatorLess<int>
    {
        // Yields the int unit value by asking the Integer32 operations for One and copying it to
        // the out parameter; generic code that needs a "one" for int reaches it through
        // IAdaptiveOne<int>.
        public static void One(out int One_Out)
        {
            int one;
            _CoreLibBasics_.Primitive.Integer32._Operations_.One(out one);
            One_Out = one;
        }
        // Delegates to the generic Ranges Max with this struct as the adaptive type argument, so
        // any int operation that routine depends on is resolved against this struct's
        // implementations at compile time rather than looked up at run time.
        public static void Max(int Input_In, int Input_2_In, out int Output_Out)
        {
            int input = Input_In;
            int input2 = Input_2_In;
            int output;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<int, __AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(input, input2, out output);
            Output_Out = output;
        }
        // Compares the first argument against the second, in that order, using the Integer32
        // operation. Swapping the arguments turns "greater" into "less", so callers must keep the
        // order.
        public static void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
        {
            int input = Input_In;
            int input2 = Input_2_In;
            bool result;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreater(input, input2, out result);
            Result_Out = result;
        }
        // Forwards the provider, the data and all five byte-layout values unchanged to the generic
        // Utils SetGraphicsData. The call names Spread<Vector4> as the collection type, Vector4 as
        // the element type and this struct as the adaptive type, which makes the matching
        // AsReadOnlyMemory overload below available to that routine. The returned provider is
        // whatever that call produces, so nothing here validates offsets or sizes.
        public static void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4> Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            VL.Stride.Graphics.MemoryDataProvider dataProvider = Input_In;
            VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4> data = Data_In;
            int offsetInBytes = Offset_In_Bytes_In;
            int sizeInBytes = Size_In_Bytes_In;
            int elementSizeInBytes = Element_Size_In_Bytes_In;
            int rowSizeInBytes = Row_Size_In_Bytes_In;
            int sliceSizeInBytes = Slice_Size_In_Bytes_In;
            VL.Stride.Graphics.MemoryDataProvider output;
            _VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData<VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4>, global::Stride.Core.Mathematics.Vector4, __AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(dataProvider, data, offsetInBytes, sizeInBytes, elementSizeInBytes, rowSizeInBytes, sliceSizeInBytes, out output);
            Output_Out = output;
        }
        // Exposes a Spread<Vector4> as ReadOnlyMemory<Vector4> through MemoryUtils. This is the
        // overload the generic SetGraphicsData above can reach through IAdaptiveAsReadOnlyMemory.
        public static void AsReadOnlyMemory(VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector4> Input_In, out System.ReadOnlyMemory<global::Stride.Core.Mathematics.Vector4> Result_Out)
        {
            System.ReadOnlyMemory<global::Stride.Core.Mathematics.Vector4> result = VL.Lib.MemoryUtils.AsReadOnlyMemory<global::Stride.Core.Mathematics.Vector4>(Input_In);
            Result_Out = result;
        }
        // Each CreateDefault overload is selected by the type of its out parameter. Most of them
        // defer to CreateDefault_Generic for that type. The string, IHasMemory<int>, camera state,
        // Reference_C and IImage overloads instead call a type-specific default.
        public static void CreateDefault(out global::Stride.Graphics.VertexDeclaration Output_Out)
        {
            global::Stride.Graphics.VertexDeclaration output;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.VertexDeclaration>(out output);
            Output_Out = output;
        }
        public static void CreateDefault(out global::Stride.Graphics.PrimitiveType Output_Out)
        {
            global::Stride.Graphics.PrimitiveType output;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.PrimitiveType>(out output);
            Output_Out = output;
        }
        public static void CreateDefault(out global::Stride.Core.Mathematics.BoundingBox Output_Out)
        {
            global::Stride.Core.Mathematics.BoundingBox output;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Core.Mathematics.BoundingBox>(out output);
            Output_Out = output;
        }
        public static void CreateDefault(out global::Stride.Rendering.Mesh Output_Out)
        {
            global::Stride.Rendering.Mesh output;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.Mesh>(out output);
            Output_Out = output;
        }
        public static void CreateDefault(out global::Stride.Graphics.Buffer Output_Out)
        {
            global::Stride.Graphics.Buffer output;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.Buffer>(out output);
            Output_Out = output;
        }
        public static void CreateDefault(out bool Output_Out)
        {
            bool output;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<bool>(out output);
            Output_Out = output;
        }
        // Strings take their default from the String operations rather than from
        // CreateDefault_Generic, so the value comes from that dedicated routine.
        public static void CreateDefault(out string Output_Out)
        {
            string output = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
            Output_Out = output;
        }
        public static void CreateDefault(out int Output_Out)
        {
            int output;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<int>(out output);
            Output_Out = output;
        }
        public static void CreateDefault(out global::Stride.Shaders.ShaderSource Output_Out)
        {
            global::Stride.Shaders.ShaderSource output;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Shaders.ShaderSource>(out output);
            Output_Out = output;
        }
        // Same forwarding as the Vector4 overload, but for Spread<int>. The generic call is bound
        // to int elements and to the int AsReadOnlyMemory overload below, and every layout
        // argument passes through unchanged.
        public static void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, VL.Lib.Collections.Spread<int> Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            VL.Stride.Graphics.MemoryDataProvider dataProvider = Input_In;
            VL.Lib.Collections.Spread<int> data = Data_In;
            int offsetInBytes = Offset_In_Bytes_In;
            int sizeInBytes = Size_In_Bytes_In;
            int elementSizeInBytes = Element_Size_In_Bytes_In;
            int rowSizeInBytes = Row_Size_In_Bytes_In;
            int sliceSizeInBytes = Slice_Size_In_Bytes_In;
            VL.Stride.Graphics.MemoryDataProvider output;
            _VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData<VL.Lib.Collections.Spread<int>, int, __AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(dataProvider, data, offsetInBytes, sizeInBytes, elementSizeInBytes, rowSizeInBytes, sliceSizeInBytes, out output);
            Output_Out = output;
        }
        // Exposes a Spread<int> as ReadOnlyMemory<int> through MemoryUtils, for the int
        // SetGraphicsData path.
        public static void AsReadOnlyMemory(VL.Lib.Collections.Spread<int> Input_In, out System.ReadOnlyMemory<int> Result_Out)
        {
            System.ReadOnlyMemory<int> result = VL.Lib.MemoryUtils.AsReadOnlyMemory<int>(Input_In);
            Result_Out = result;
        }
        // Compares two IHasMemory<int> values with the Object-level OperatorEquals. The result
        // therefore depends on that general object comparison and on nothing specific to
        // IHasMemory.
        public static void OperatorEquals(VL.Core.IHasMemory<int> Input_In, VL.Core.IHasMemory<int> Input_2_In, out bool Result_Out)
        {
            VL.Core.IHasMemory<int> input = Input_In;
            // Held as object to match the Object operation's parameter type; the first argument
            // converts to object implicitly at the call.
            System.Object input2 = Input_2_In;
            bool result;
            _CoreLibBasics_.Primitive.Object._Operations_.OperatorEquals(input, input2, out result);
            Result_Out = result;
        }
        public static void CreateDefault(out VL.Core.IHasMemory<int> Output_Out)
        {
            // The IHasMemory<int> default comes from the IHasMemory operations, not from
            // CreateDefault_Generic.
            VL.Core.IHasMemory<int> output = _System_Memory_.System.IHasMemory._Operations_.CreateDefault<int>();
            Output_Out = output;
        }
        public static void CreateDefault(out uint Output_Out)
        {
            uint output;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<uint>(out output);
            Output_Out = output;
        }
        // Uses the unsigned Integer32 operation. Because the operands are uint, 4294967295
        // compares as greater than 1, whereas the same bit pattern read as an int would be -1 and
        // would compare as less.
        public static void OperatorGreater(uint Input_In, uint Input_2_In, out bool Result_Out)
        {
            uint input = Input_In;
            uint input2 = Input_2_In;
            bool result;
            _CoreLibBasics_.Primitive.Integer32_Unsigned._Operations_.OperatorGreater(input, input2, out result);
            Result_Out = result;
        }
        // The 3D camera state supplies its own default through CameraState_R.CreateDefault.
        public static void CreateDefault(out _VL_Cameras_.Editors._3D.CameraState_R Output_Out)
        {
            _VL_Cameras_.Editors._3D.CameraState_R output = _VL_Cameras_.Editors._3D.CameraState_R.CreateDefault();
            Output_Out = output;
        }
        public static void CreateDefault(out _CoreLibBasics_.Primitive.Reference_C<_VL_Cameras_.Editors._3D.CameraState_R> Output_Out)
        {
            // Passing this struct as the adaptive argument makes its implementations, including
            // the 3D CameraState_R default just above, available to Reference_C's generic
            // CreateDefault when it builds the wrapped value.
            _CoreLibBasics_.Primitive.Reference_C<_VL_Cameras_.Editors._3D.CameraState_R> output = _CoreLibBasics_.Primitive.Reference_C<_VL_Cameras_.Editors._3D.CameraState_R>.CreateDefault<__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>();
            Output_Out = output;
        }
        // The 2D camera state also supplies its own default, separate from the 3D one even though
        // the type names match.
        public static void CreateDefault(out _VL_Cameras_.Editors._2D.CameraState_R Output_Out)
        {
            _VL_Cameras_.Editors._2D.CameraState_R output = _VL_Cameras_.Editors._2D.CameraState_R.CreateDefault();
            Output_Out = output;
        }
        public static void CreateDefault(out _CoreLibBasics_.Primitive.Reference_C<_VL_Cameras_.Editors._2D.CameraState_R> Output_Out)
        {
            // Same pattern as the 3D reference. The adaptive argument gives Reference_C access to
            // the 2D CameraState_R default above.
            _CoreLibBasics_.Primitive.Reference_C<_VL_Cameras_.Editors._2D.CameraState_R> output = _CoreLibBasics_.Primitive.Reference_C<_VL_Cameras_.Editors._2D.CameraState_R>.CreateDefault<__AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>();
            Output_Out = output;
        }
        // Image overload of SetGraphicsData. Unlike the Spread overloads, it calls a non-generic
        // SetGraphicsData with no adaptive type argument, so no AsReadOnlyMemory implementation
        // from this struct takes part.
        public static void SetGraphicsData(VL.Stride.Graphics.MemoryDataProvider Input_In, VL.Lib.Basics.Imaging.IImage Data_In, int Offset_In_Bytes_In, int Size_In_Bytes_In, int Element_Size_In_Bytes_In, int Row_Size_In_Bytes_In, int Slice_Size_In_Bytes_In, out VL.Stride.Graphics.MemoryDataProvider Output_Out)
        {
            VL.Stride.Graphics.MemoryDataProvider dataProvider = Input_In;
            VL.Lib.Basics.Imaging.IImage data = Data_In;
            int offsetInBytes = Offset_In_Bytes_In;
            int sizeInBytes = Size_In_Bytes_In;
            int elementSizeInBytes = Element_Size_In_Bytes_In;
            int rowSizeInBytes = Row_Size_In_Bytes_In;
            int sliceSizeInBytes = Slice_Size_In_Bytes_In;
            VL.Stride.Graphics.MemoryDataProvider output;
            _VL_Stride_Graphics_.Stride.Utils._Operations_.SetGraphicsData(dataProvider, data, offsetInBytes, sizeInBytes, elementSizeInBytes, rowSizeInBytes, sliceSizeInBytes, out output);
            Output_Out = output;
        }
        public static void CreateDefault(out VL.Lib.Basics.Imaging.IImage Output_Out)
        {
            // The IImage default comes from the imaging library's Image operations.
            VL.Lib.Basics.Imaging.IImage output = _VL_Imaging_.Graphics.Imaging.Image._Operations_.CreateDefault();
            Output_Out = output;
        }
        // Delegates to the generic Ranges Min with this struct as the adaptive type, mirroring
        // Max; the int operations that routine relies on resolve against this struct.
        public static void Min(int Input_In, int Input_2_In, out int Output_Out)
        {
            int input = Input_In;
            int input2 = Input_2_In;
            int output;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Min<int, __AdaptiveImplementations__PwY6LKPeo6iO0yovVrdC7t>(input, input2, out output);
            Output_Out = output;
        }
        // Checks whether the first argument is less than the second using the Integer32 operation;
        // argument order matters just as in OperatorGreater.
        public static void OperatorLess(int Input_In, int Input_2_In, out bool Result_Out)
        {
            int input = Input_In;
            int input2 = Input_2_In;
            bool result;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorLess(input, input2, out result);
            Result_Out = result;
        }
    }
    /// <summary>
    /// Gathers operations for three TextureFX types and default constructors for renderer classes.
    /// Unlike the struct, the comparison and bitwise methods here apply C# operators directly
    /// instead of delegating to library operations.
    /// </summary>
    public static class __AdaptiveNodeLookup__PwY6LKPeo6iO0yovVrdC7t
    {
        /// <summary>
        /// Equality uses the type's == operator directly, so two values are equal exactly when that
        /// operator says so.
        /// </summary>
        public static void OperatorEquals(VL.Stride.Effects.TextureFX.TextureChannel Input_In, VL.Stride.Effects.TextureFX.TextureChannel Input_2_In, out bool Result_Out)
        {
            VL.Stride.Effects.TextureFX.TextureChannel input = Input_In;
            VL.Stride.Effects.TextureFX.TextureChannel input2 = Input_2_In;
            bool result = input == input2;
            Result_Out = result;
        }
        public static void OperatorEquals(VL.Stride.Effects.TextureFX.ResizeInterpolationType Input_In, VL.Stride.Effects.TextureFX.ResizeInterpolationType Input_2_In, out bool Result_Out)
        {
            VL.Stride.Effects.TextureFX.ResizeInterpolationType input = Input_In;
            VL.Stride.Effects.TextureFX.ResizeInterpolationType input2 = Input_2_In;
            bool result = input == input2;
            Result_Out = result;
        }
        public static void OperatorEquals(VL.Stride.Effects.TextureFX.AlphaChannel Input_In, VL.Stride.Effects.TextureFX.AlphaChannel Input_2_In, out bool Result_Out)
        {
            VL.Stride.Effects.TextureFX.AlphaChannel input = Input_In;
            VL.Stride.Effects.TextureFX.AlphaChannel input2 = Input_2_In;
            bool result = input == input2;
            Result_Out = result;
        }
        /// <summary>
        /// NE applies != to the same pair. For these types it is the negation of the matching
        /// OperatorEquals overload above.
        /// </summary>
        public static void NE(VL.Stride.Effects.TextureFX.TextureChannel Input_In, VL.Stride.Effects.TextureFX.TextureChannel Input_2_In, out bool Result_Out)
        {
            VL.Stride.Effects.TextureFX.TextureChannel input = Input_In;
            VL.Stride.Effects.TextureFX.TextureChannel input2 = Input_2_In;
            bool result = input != input2;
            Result_Out = result;
        }
        public static void NE(VL.Stride.Effects.TextureFX.ResizeInterpolationType Input_In, VL.Stride.Effects.TextureFX.ResizeInterpolationType Input_2_In, out bool Result_Out)
        {
            VL.Stride.Effects.TextureFX.ResizeInterpolationType input = Input_In;
            VL.Stride.Effects.TextureFX.ResizeInterpolationType input2 = Input_2_In;
            bool result = input != input2;
            Result_Out = result;
        }
        public static void NE(VL.Stride.Effects.TextureFX.AlphaChannel Input_In, VL.Stride.Effects.TextureFX.AlphaChannel Input_2_In, out bool Result_Out)
        {
            VL.Stride.Effects.TextureFX.AlphaChannel input = Input_In;
            VL.Stride.Effects.TextureFX.AlphaChannel input2 = Input_2_In;
            bool result = input != input2;
            Result_Out = result;
        }
        /// <summary>
        /// Combines the two values with the type's | operator. For flag-style values whose
        /// underlying integers are 1 and 2, the result holds 3; combining a value with itself
        /// returns it unchanged.
        /// </summary>
        public static void OperatorBitwiseOr(VL.Stride.Effects.TextureFX.TextureChannel Input_In, VL.Stride.Effects.TextureFX.TextureChannel Input_2_In, out VL.Stride.Effects.TextureFX.TextureChannel Output_Out)
        {
            VL.Stride.Effects.TextureFX.TextureChannel input = Input_In;
            VL.Stride.Effects.TextureFX.TextureChannel input2 = Input_2_In;
            VL.Stride.Effects.TextureFX.TextureChannel output = input | input2;
            Output_Out = output;
        }
        /// <summary>
        /// Same | combination for ResizeInterpolationType; the result is whatever that operator
        /// yields for the pair.
        /// </summary>
        public static void OperatorBitwiseOr(VL.Stride.Effects.TextureFX.ResizeInterpolationType Input_In, VL.Stride.Effects.TextureFX.ResizeInterpolationType Input_2_In, out VL.Stride.Effects.TextureFX.ResizeInterpolationType Output_Out)
        {
            VL.Stride.Effects.TextureFX.ResizeInterpolationType input = Input_In;
            VL.Stride.Effects.TextureFX.ResizeInterpolationType input2 = Input_2_In;
            VL.Stride.Effects.TextureFX.ResizeInterpolationType output = input | input2;
            Output_Out = output;
        }
        /// <summary>
        /// Same | combination for AlphaChannel.
        /// </summary>
        public static void OperatorBitwiseOr(VL.Stride.Effects.TextureFX.AlphaChannel Input_In, VL.Stride.Effects.TextureFX.AlphaChannel Input_2_In, out VL.Stride.Effects.TextureFX.AlphaChannel Output_Out)
        {
            VL.Stride.Effects.TextureFX.AlphaChannel input = Input_In;
            VL.Stride.Effects.TextureFX.AlphaChannel input2 = Input_2_In;
            VL.Stride.Effects.TextureFX.AlphaChannel output = input | input2;
            Output_Out = output;
        }
        /// <summary>
        /// Keeps only what both inputs share under the &amp; operator. Underlying integers 3 and 1
        /// give 1, and values with no bits in common give the zero value.
        /// </summary>
        public static void OperatorBitwiseAnd(VL.Stride.Effects.TextureFX.TextureChannel Input_In, VL.Stride.Effects.TextureFX.TextureChannel Input_2_In, out VL.Stride.Effects.TextureFX.TextureChannel Output_Out)
        {
            VL.Stride.Effects.TextureFX.TextureChannel input = Input_In;
            VL.Stride.Effects.TextureFX.TextureChannel input2 = Input_2_In;
            VL.Stride.Effects.TextureFX.TextureChannel output = input & input2;
            Output_Out = output;
        }
        /// <summary>
        /// Same &amp; intersection for ResizeInterpolationType.
        /// </summary>
        public static void OperatorBitwiseAnd(VL.Stride.Effects.TextureFX.ResizeInterpolationType Input_In, VL.Stride.Effects.TextureFX.ResizeInterpolationType Input_2_In, out VL.Stride.Effects.TextureFX.ResizeInterpolationType Output_Out)
        {
            VL.Stride.Effects.TextureFX.ResizeInterpolationType input = Input_In;
            VL.Stride.Effects.TextureFX.ResizeInterpolationType input2 = Input_2_In;
            VL.Stride.Effects.TextureFX.ResizeInterpolationType output = input & input2;
            Output_Out = output;
        }
        /// <summary>
        /// Same &amp; intersection for AlphaChannel.
        /// </summary>
        public static void OperatorBitwiseAnd(VL.Stride.Effects.TextureFX.AlphaChannel Input_In, VL.Stride.Effects.TextureFX.AlphaChannel Input_2_In, out VL.Stride.Effects.TextureFX.AlphaChannel Output_Out)
        {
            VL.Stride.Effects.TextureFX.AlphaChannel input = Input_In;
            VL.Stride.Effects.TextureFX.AlphaChannel input2 = Input_2_In;
            VL.Stride.Effects.TextureFX.AlphaChannel output = input & input2;
            Output_Out = output;
        }
        /// <summary>
        /// Applies ^, which keeps what differs between the inputs. Underlying integers 3 and 1 give
        /// 2, and any value combined with itself gives the zero value.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(VL.Stride.Effects.TextureFX.TextureChannel Input_In, VL.Stride.Effects.TextureFX.TextureChannel Input_2_In, out VL.Stride.Effects.TextureFX.TextureChannel Output_Out)
        {
            VL.Stride.Effects.TextureFX.TextureChannel input = Input_In;
            VL.Stride.Effects.TextureFX.TextureChannel input2 = Input_2_In;
            VL.Stride.Effects.TextureFX.TextureChannel output = input ^ input2;
            Output_Out = output;
        }
        /// <summary>
        /// Same ^ combination for ResizeInterpolationType.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(VL.Stride.Effects.TextureFX.ResizeInterpolationType Input_In, VL.Stride.Effects.TextureFX.ResizeInterpolationType Input_2_In, out VL.Stride.Effects.TextureFX.ResizeInterpolationType Output_Out)
        {
            VL.Stride.Effects.TextureFX.ResizeInterpolationType input = Input_In;
            VL.Stride.Effects.TextureFX.ResizeInterpolationType input2 = Input_2_In;
            VL.Stride.Effects.TextureFX.ResizeInterpolationType output = input ^ input2;
            Output_Out = output;
        }
        /// <summary>
        /// Same ^ combination for AlphaChannel.
        /// </summary>
        public static void OperatorBitwiseExclusiveOr(VL.Stride.Effects.TextureFX.AlphaChannel Input_In, VL.Stride.Effects.TextureFX.AlphaChannel Input_2_In, out VL.Stride.Effects.TextureFX.AlphaChannel Output_Out)
        {
            VL.Stride.Effects.TextureFX.AlphaChannel input = Input_In;
            VL.Stride.Effects.TextureFX.AlphaChannel input2 = Input_2_In;
            VL.Stride.Effects.TextureFX.AlphaChannel output = input ^ input2;
            Output_Out = output;
        }
        /// <summary>
        /// Each renderer class with its own CreateDefault supplies its default instance here.
        /// GraphicsRendererGroup is the exception and goes through CreateDefault_Generic instead.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Output_Out)
        {
            _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C output = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.CreateDefault();
            Output_Out = output;
        }
        public static void CreateDefault(out VL.Stride.Rendering.GraphicsRendererGroup Output_Out)
        {
            VL.Stride.Rendering.GraphicsRendererGroup output;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Stride.Rendering.GraphicsRendererGroup>(out output);
            Output_Out = output;
        }
        public static void CreateDefault(out _VL_Stride_Rendering_.Stride.Rendering.CopyTextureRenderer_C Output_Out)
        {
            _VL_Stride_Rendering_.Stride.Rendering.CopyTextureRenderer_C output = _VL_Stride_Rendering_.Stride.Rendering.CopyTextureRenderer_C.CreateDefault();
            Output_Out = output;
        }
        public static void CreateDefault(out _VL_Stride_Rendering_.Stride.Rendering.DebugTextRenderer_C Output_Out)
        {
            _VL_Stride_Rendering_.Stride.Rendering.DebugTextRenderer_C output = _VL_Stride_Rendering_.Stride.Rendering.DebugTextRenderer_C.CreateDefault();
            Output_Out = output;
        }
        public static void CreateDefault(out _VL_Stride_Rendering_.Stride.Rendering.DebugTextRenderer3DOld_C Output_Out)
        {
            _VL_Stride_Rendering_.Stride.Rendering.DebugTextRenderer3DOld_C output = _VL_Stride_Rendering_.Stride.Rendering.DebugTextRenderer3DOld_C.CreateDefault();
            Output_Out = output;
        }
        public static void CreateDefault(out _VL_Stride_Rendering_.Stride.Rendering.CopyCounterRenderer_C Output_Out)
        {
            _VL_Stride_Rendering_.Stride.Rendering.CopyCounterRenderer_C output = _VL_Stride_Rendering_.Stride.Rendering.CopyCounterRenderer_C.CreateDefault();
            Output_Out = output;
        }
        /// <summary>
        /// The three TextureFX types take their defaults from CreateDefault_Generic, the same route
        /// the struct uses for bool, int and uint.
        /// </summary>
        public static void CreateDefault(out VL.Stride.Effects.TextureFX.TextureChannel Output_Out)
        {
            VL.Stride.Effects.TextureFX.TextureChannel output;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Stride.Effects.TextureFX.TextureChannel>(out output);
            Output_Out = output;
        }
        public static void CreateDefault(out VL.Stride.Effects.TextureFX.ResizeInterpolationType Output_Out)
        {
            VL.Stride.Effects.TextureFX.ResizeInterpolationType output;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Stride.Effects.TextureFX.ResizeInterpolationType>(out output);
            Output_Out = output;
        }
        public static void CreateDefault(out VL.Stride.Effects.TextureFX.AlphaChannel Output_Out)
        {
            VL.Stride.Effects.TextureFX.AlphaChannel output;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Stride.Effects.TextureFX.AlphaChannel>(out output);
            Output_Out = output;
        }
    }
}
namespace _VL_Stride_Rendering_.Stride
{
    /// <summary>
    /// A node type that holds no fields of its own and returns itself from every operation. It is
    /// marked Serializable and given a VL name and category, and its smell attribute combines Empty
    /// and Stateful.
    /// </summary>
    [global::System.SerializableAttribute()]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "MEUrO1h9DC5P3cKcQnSROq")]
    [VL.Core.Import.NameAttribute("VL.Stride.RenderingApplication")]
    [VL.Core.Import.CategoryAttribute("Stride")]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)((int)(VL.Core.SymbolSmell.Empty | VL.Core.SymbolSmell.Stateful)))]
    public sealed class VL_Stride_RenderingApplication_P : VL.Core.PatchedObject<VL_Stride_RenderingApplication_P>, System.IDisposable
    {
        /// <summary>
        /// Marks the instance currently inside CreateDefault on this thread. It is thread-static so
        /// that a default construction on another thread is never mistaken for recursion.
        /// </summary>
        [global::System.ThreadStaticAttribute()]
        static VL_Stride_RenderingApplication_P __instanceBeingConstructed__;
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "Ll1mVN7zEnSP2HOCooBlld")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)((int)(VL.Core.SymbolSmell.Empty | VL.Core.SymbolSmell.Stateful)))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static VL_Stride_RenderingApplication_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Rebinds the incoming context to this definition's identifiers, so the instance
            // records which definition created it rather than the caller's.
            Node_Context = Node_Context.WithDefinitionId(@"PwY6LKPeo6iO0yovVrdC7t", @"MEUrO1h9DC5P3cKcQnSROq");
            // NewIdentity gives every created instance a fresh identity value, passed to the base
            // constructor together with the rebound context.
            var instance = new VL_Stride_RenderingApplication_P(Node_Context, NewIdentity());
            // Runs the create body. Since __Create__ returns this, the caller receives the
            // instance constructed on the line above.
            return instance.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Builds a default instance without a caller-supplied context, deriving its context from
        /// NodeContext.CurrentRoot and the same definition identifiers Create uses.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)((int)(VL.Core.SymbolSmell.Empty | VL.Core.SymbolSmell.Stateful)))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static VL_Stride_RenderingApplication_P CreateDefault()
        {
            // A non-null marker means CreateDefault is already running on this thread.
            // ReportRecursive then handles the nested request instead of starting another
            // construction, which would otherwise recurse without end.
            if (__instanceBeingConstructed__ != null)
                return global::VL.AppServices.CompilationHelper.ReportRecursive<VL_Stride_RenderingApplication_P>(__instanceBeingConstructed__);
            
            var context = global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId(@"PwY6LKPeo6iO0yovVrdC7t", @"MEUrO1h9DC5P3cKcQnSROq");
            // The marker is set before __CreateDefault__ runs, so any CreateDefault reached from
            // inside that body sees it and is reported as recursive.
            var instance = __instanceBeingConstructed__ = new VL_Stride_RenderingApplication_P(context, NewIdentity());
            try
            {
                return instance.__CreateDefault__();
            }
            finally
            {
                // Clearing in finally matters when __CreateDefault__ throws. Without it, the
                // marker would stay set and every later CreateDefault on this thread would be
                // treated as recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Update changes nothing and hands back the same instance, so downstream state pins see an
        /// unchanged object on each call.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "DsgYcUz62vpNbvZwO34gME")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)((int)(VL.Core.SymbolSmell.Empty | VL.Core.SymbolSmell.Stateful)))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_Stride_RenderingApplication_P Update()
        {
            return this;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)((int)(VL.Core.SymbolSmell.Empty | VL.Core.SymbolSmell.Stateful)))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_Stride_RenderingApplication_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack remains, turning
            // very deep nested creation into a catchable exception rather than a stack overflow.
            // __CreateDefault__ has no such check.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)((int)(VL.Core.SymbolSmell.Empty | VL.Core.SymbolSmell.Stateful)))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public VL_Stride_RenderingApplication_P __CreateDefault__()
        {
            return this;
        }
        
        /// <summary>
        /// Disposing releases nothing because the class owns no resources.
        /// </summary>
        public void Dispose() {  }
        
        /// <summary>
        /// The interface implementation makes the app host current for the length of the using
        /// scope, but only if none is current, and then calls the public Dispose. A direct call to
        /// the public Dispose skips this host scope.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using var appHostScope = __GetAppHost__().MakeCurrentIfNone();
            Dispose();
        }
        
        /// <summary>
        /// Parameterless constructor; context and identity are whatever the base parameterless
        /// constructor sets.
        /// </summary>
        public VL_Stride_RenderingApplication_P() : base()
        {
        }
        
        /// <summary>
        /// Used by Create and CreateDefault, which pass the rebound context and a fresh identity
        /// through to the base.
        /// </summary>
        public VL_Stride_RenderingApplication_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Copy constructor. Any state to carry over lives in the base class, since this class
        /// declares no fields of its own.
        /// </summary>
        public VL_Stride_RenderingApplication_P(VL_Stride_RenderingApplication_P other) : base(other)
        {
        }
        
        /// <summary>
        /// Ignores the supplied property values and returns the same instance. The class has no
        /// properties to change, so no copy is needed.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object?> values)
        {
            return __WITH__();
        }
        
        /// <summary>
        /// Returns the receiver itself; with no fields, a "with" operation has nothing to replace.
        /// </summary>
        internal VL_Stride_RenderingApplication_P __WITH__()
        {
            var @this = this;
            return @this;
        }
        
        /// <summary>
        /// Every key falls to the default branch, so reading any property by name yields null,
        /// including names that do not exist.
        /// </summary>
        protected override object? __ReadProperty__(string key)
        {
            switch (key)
            {
                default:
                    return null;
            }
        }
    }
}
