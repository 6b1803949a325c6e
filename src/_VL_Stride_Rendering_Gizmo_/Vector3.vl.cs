/*
 * Supplies arithmetic, comparison and default-value operations to generic gizmo code as static
 * members that code can reach through a type parameter. The struct implements the adaptive
 * interfaces for Vector3, Single, Boolean and IManipulator_I. Each of its members forwards to the
 * matching _CoreLibBasics_ operation and hands the result back through an out parameter. The
 * static lookup class does the same for TransformOrientation comparison and bitwise combination,
 * and for default instances of the gizmo model types. Neither type holds state, so calls can come
 * in any order.
 */
namespace _VL_Stride_Rendering_Gizmo_
{
    /// <summary>
    /// The struct has no fields. Generic code constrained on these interfaces takes this struct's
    /// type as a type argument and calls the members through it, so no instance is needed. Because
    /// each member is static yet satisfies an interface, the interfaces must declare them as static
    /// abstract members.
    /// </summary>
    public struct __AdaptiveImplementations__UkmmXsBghGFMCsgR01w34Y : global::_CoreLibBasics_.Math.IAdaptiveOperatorMinus<global::Stride.Core.Mathematics.Vector3>, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::Stride.Core.Mathematics.Vector3>, global::_CoreLibBasics_.Math.IAdaptiveLengthSquared<global::Stride.Core.Mathematics.Vector3>, global::_CoreLibBasics_.Math.IAdaptiveDot<global::Stride.Core.Mathematics.Vector3>, global::_CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<global::Stride.Core.Mathematics.Vector3>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Boolean>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Vector3>, global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<global::System.Single>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::_VL_Stride_Rendering_Gizmo_.Stride.Models.IManipulator_I>
    {
        /// <summary>
        /// Copies both operands into locals and forwards them to the library OperatorMinus in the
        /// order given, Input_In first and Input_2_In second.
        /// </summary>
        public static void OperatorMinus(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            var Input_3 = Input_In;
            var Input_1_4 = Input_2_In;
            global::Stride.Core.Mathematics.Vector3 Result_5A;
            _CoreLibBasics_._3D.Vector3._Operations_.OperatorMinus(Input_3, Input_1_4, out Result_5A);
            // Output_Out is written only after the library call has filled the temporary. If that
            // call throws, this method never writes the caller's variable.
            Output_Out = Result_5A;
        }
        /// <summary>
        /// Forwards to the library OperatorPlus, keeping the same operand order as OperatorMinus.
        /// </summary>
        public static void OperatorPlus(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            var Input_3 = Input_In;
            var Input_1_4 = Input_2_In;
            global::Stride.Core.Mathematics.Vector3 Result_5A;
            _CoreLibBasics_._3D.Vector3._Operations_.OperatorPlus(Input_3, Input_1_4, out Result_5A);
            Output_Out = Result_5A;
        }
        /// <summary>
        /// Unlike the two-operand members, this one passes its input straight through without a
        /// local copy. The result is a Single, not a Vector3.
        /// </summary>
        public static void LengthSquared(global::Stride.Core.Mathematics.Vector3 Input_In, out global::System.Single Result_Out)
        {
            System.Single Result_11A;
            _CoreLibBasics_._3D.Vector3._Operations_.LengthSquared(Input_In, out Result_11A);
            Result_Out = Result_11A;
        }
        /// <summary>
        /// Forwards both vectors to the library Dot, which returns a Single through Result_5A.
        /// </summary>
        public static void Dot(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::System.Single Result_Out)
        {
            var Input_3 = Input_In;
            var Input_1_4 = Input_2_In;
            System.Single Result_5A;
            _CoreLibBasics_._3D.Vector3._Operations_.Dot(Input_3, Input_1_4, out Result_5A);
            Result_Out = Result_5A;
        }
        /// <summary>
        /// The scalar is always the second operand: a vector and 2 are passed to the library as
        /// (vector, 2).
        /// </summary>
        public static void OperatorMultiply_Scale(global::Stride.Core.Mathematics.Vector3 Input_In, global::System.Single Scalar_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            var Input_3 = Input_In;
            var Scalar_2 = Scalar_In;
            global::Stride.Core.Mathematics.Vector3 Result_4A;
            _CoreLibBasics_._3D.Vector3._Operations_.OperatorMultiply_Scale(Input_3, Scalar_2, out Result_4A);
            Output_Out = Result_4A;
        }
        /// <summary>
        /// The CreateDefault overloads differ only in the type of their out parameter, so the
        /// compiler picks one from the type of the variable the caller passes. This overload fills
        /// a Boolean through the generic library default.
        /// </summary>
        public static void CreateDefault(out global::System.Boolean Output_Out)
        {
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out global::System.Boolean Result_8A);
            Output_Out = Result_8A;
        }
        /// <summary>
        /// Vector3 uses the library's returning CreateDefault instead of the generic out form used
        /// for Boolean and IManipulator_I.
        /// </summary>
        public static void CreateDefault(out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            Output_Out = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
        }
        /// <summary>
        /// Lets generic code compare two Single values, such as results of LengthSquared or Dot,
        /// through IAdaptiveOperatorGreater&lt;Single&gt;.
        /// </summary>
        public static void OperatorGreater(global::System.Single Input_In, global::System.Single Input_2_In, out global::System.Boolean Result_Out)
        {
            var Input_3 = Input_In;
            var Input_1_4 = Input_2_In;
            global::System.Boolean Result_5A;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(Input_3, Input_1_4, out Result_5A);
            Result_Out = Result_5A;
        }
        /// <summary>
        /// IManipulator_I is an interface type, so its value comes from the generic library default
        /// rather than from a type-specific factory.
        /// </summary>
        public static void CreateDefault(out global::_VL_Stride_Rendering_Gizmo_.Stride.Models.IManipulator_I Output_Out)
        {
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out global::_VL_Stride_Rendering_Gizmo_.Stride.Models.IManipulator_I Result_8A);
            Output_Out = Result_8A;
        }
    }
}
namespace _VL_Stride_Rendering_Gizmo_
{
    /// <summary>
    /// Unlike the struct, this class implements no interfaces, so callers reach its members by name
    /// rather than through a type parameter.
    /// </summary>
    public static class __AdaptiveNodeLookup__UkmmXsBghGFMCsgR01w34Y
    {
        public static void OperatorEquals(global::VL.Stride.Rendering.Models.TransformOrientation Input_In, global::VL.Stride.Rendering.Models.TransformOrientation Input_2_In, out global::System.Boolean Result_Out)
        {
            var Input_3 = Input_In;
            var Input_1_4 = Input_2_In;
            // Enum == compares the underlying integral values of the two TransformOrientation
            // inputs.
            var Result_5A = Input_3 == Input_1_4;
            Result_Out = Result_5A;
        }
        /// <summary>
        /// Returns the negation of OperatorEquals for the same pair of inputs.
        /// </summary>
        public static void NE(global::VL.Stride.Rendering.Models.TransformOrientation Input_In, global::VL.Stride.Rendering.Models.TransformOrientation Input_2_In, out global::System.Boolean Result_Out)
        {
            var Input_3 = Input_In;
            var Input_1_4 = Input_2_In;
            var Result_5A = Input_3 != Input_1_4;
            Result_Out = Result_5A;
        }
        public static void OperatorBitwiseOr(global::VL.Stride.Rendering.Models.TransformOrientation Input_In, global::VL.Stride.Rendering.Models.TransformOrientation Input_2_In, out global::VL.Stride.Rendering.Models.TransformOrientation Output_Out)
        {
            var Input_3 = Input_In;
            var Input_1_4 = Input_2_In;
            // C# permits | on any enum type. The result can be a value that matches no named
            // TransformOrientation member, and later equality checks compare the combined bits.
            var Result_5A = Input_3 | Input_1_4;
            Output_Out = Result_5A;
        }
        public static void OperatorBitwiseAnd(global::VL.Stride.Rendering.Models.TransformOrientation Input_In, global::VL.Stride.Rendering.Models.TransformOrientation Input_2_In, out global::VL.Stride.Rendering.Models.TransformOrientation Output_Out)
        {
            var Input_3 = Input_In;
            var Input_1_4 = Input_2_In;
            // Keeps only the bits set in both inputs. When the inputs share no bits, the result is
            // the enum's zero value.
            var Result_5A = Input_3 & Input_1_4;
            Output_Out = Result_5A;
        }
        public static void OperatorBitwiseExclusiveOr(global::VL.Stride.Rendering.Models.TransformOrientation Input_In, global::VL.Stride.Rendering.Models.TransformOrientation Input_2_In, out global::VL.Stride.Rendering.Models.TransformOrientation Output_Out)
        {
            var Input_3 = Input_In;
            var Input_1_4 = Input_2_In;
            // Keeps the bits set in exactly one input, so combining a value with itself yields the
            // zero value.
            var Result_5A = Input_3 ^ Input_1_4;
            Output_Out = Result_5A;
        }
        /// <summary>
        /// Builds a GizmoControlsState_R by deferring to that type's own CreateDefault and passing
        /// AdM on, so that type can obtain defaults for T, T2, T3 and T4.
        /// </summary>
        public static void CreateDefault<T4, T3, T2, T, AdM>(out global::_VL_Stride_Rendering_Gizmo_.Stride.Models.GizmoControlsState_R<T4, T3, T2, T> Output_Out)
                where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T4>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T3>
        {
            Output_Out = global::_VL_Stride_Rendering_Gizmo_.Stride.Models.GizmoControlsState_R<T4, T3, T2, T>.CreateDefault<AdM>();
        }
        /// <summary>
        /// Each concrete model type has its own CreateDefault, so this overload and the other model
        /// overloads below only forward to it.
        /// </summary>
        public static void CreateDefault(out global::_VL_Stride_Rendering_Gizmo_.Stride.Models.Colors_R Output_Out)
        {
            Output_Out = global::_VL_Stride_Rendering_Gizmo_.Stride.Models.Colors_R.CreateDefault();
        }
        public static void CreateDefault(out global::_VL_Stride_Rendering_Gizmo_.Stride.Models.TranslationManipulator_C Output_Out)
        {
            Output_Out = global::_VL_Stride_Rendering_Gizmo_.Stride.Models.TranslationManipulator_C.CreateDefault();
        }
        /// <summary>
        /// Has the same body as the struct's IManipulator_I overload and exposes it to callers that
        /// use the lookup class.
        /// </summary>
        public static void CreateDefault(out global::_VL_Stride_Rendering_Gizmo_.Stride.Models.IManipulator_I Output_Out)
        {
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out global::_VL_Stride_Rendering_Gizmo_.Stride.Models.IManipulator_I Result_8A);
            Output_Out = Result_8A;
        }
        public static void CreateDefault(out global::_VL_Stride_Rendering_Gizmo_.Stride.Models.RotationManipulator_C Output_Out)
        {
            Output_Out = global::_VL_Stride_Rendering_Gizmo_.Stride.Models.RotationManipulator_C.CreateDefault();
        }
        public static void CreateDefault(out global::_VL_Stride_Rendering_Gizmo_.Stride.Models.ScaleManipulator_C Output_Out)
        {
            Output_Out = global::_VL_Stride_Rendering_Gizmo_.Stride.Models.ScaleManipulator_C.CreateDefault();
        }
        public static void CreateDefault(out global::_VL_Stride_Rendering_Gizmo_.Stride.Models.Manipulators_C Output_Out)
        {
            Output_Out = global::_VL_Stride_Rendering_Gizmo_.Stride.Models.Manipulators_C.CreateDefault();
        }
        /// <summary>
        /// Like Boolean and IManipulator_I, TransformOrientation is filled through
        /// CreateDefault_Generic rather than a type-specific factory.
        /// </summary>
        public static void CreateDefault(out global::VL.Stride.Rendering.Models.TransformOrientation Output_Out)
        {
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out global::VL.Stride.Rendering.Models.TransformOrientation Result_8A);
            Output_Out = Result_8A;
        }
    }
}
