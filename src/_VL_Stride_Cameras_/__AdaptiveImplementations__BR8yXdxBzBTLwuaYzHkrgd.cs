/*
 * Supplies float, Vector3 and Vector2 arithmetic, comparison and default-value operations as
 * static methods, so that generic code built on the adaptive interfaces of _CoreLibBasics_ can
 * work with these three types. Each method copies its inputs into locals, calls the matching
 * operation in _CoreLibBasics_ with an out parameter, and copies that result into its own out
 * parameter. The float AvoidNaN, float IsNaN and Vector2 UnitRange methods call generic operations
 * and pass this same struct as the second type argument, which ties those calls to the interfaces
 * the struct declares. The struct has no fields and no shared state, and its methods can be called
 * in any order.
 */
namespace _VL_Stride_Cameras_
{
    /// <summary>
    /// Every member is static and the struct holds no data, so its instances carry nothing. Methods
    /// for different element types share a name and differ only in their parameter types, so each
    /// call picks its overload by the argument types.
    /// </summary>
    public struct __AdaptiveImplementations__BR8yXdxBzBTLwuaYzHkrgd : global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>, global::_CoreLibBasics_.Math.IAdaptiveAvoidNaN<float>, global::_CoreLibBasics_.Math.IAdaptiveIsNaN<float>, global::_CoreLibBasics_.Math.IAdaptiveNE<float>, global::_CoreLibBasics_.Math.IAdaptiveLerp<float>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Vector3>, global::_CoreLibBasics_.Math.IAdaptiveAvoidNaN<global::Stride.Core.Mathematics.Vector3>, global::_CoreLibBasics_.Math.IAdaptiveLerp<global::Stride.Core.Mathematics.Vector3>, global::_CoreLibBasics_.Math.IAdaptiveNE<global::Stride.Core.Mathematics.Vector3>, global::_CoreLibBasics_.Math.IAdaptiveOperatorMinus<global::Stride.Core.Mathematics.Vector2>, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::Stride.Core.Mathematics.Vector2>, global::_CoreLibBasics_.Math.IAdaptiveOperatorMultiply<global::Stride.Core.Mathematics.Vector2>, global::_CoreLibBasics_.Math.IAdaptiveOperatorDivide<global::Stride.Core.Mathematics.Vector2>, global::_CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<global::Stride.Core.Mathematics.Vector2>, global::_CoreLibBasics_.Math.IAdaptiveZero<global::Stride.Core.Mathematics.Vector2>, global::_CoreLibBasics_.Math.IAdaptiveOne<global::Stride.Core.Mathematics.Vector2>, global::_CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<global::Stride.Core.Mathematics.Vector2>
    {
        /// <summary>
        /// Creates default value.
        /// </summary>
        
        public static void CreateDefault(out System.Single Output_Out)
        {
            System.Single instance;
            // Float's default comes from the generic CreateDefault_Generic operation for Single,
            // while the Vector3 overload below uses a Vector3-specific operation that returns its
            // value directly.
            global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<System.Single>(out instance);
            Output_Out = instance;
        }
        
        
        
        public static void AvoidNaN(System.Single Input_In, System.Single Default_In, out System.Single Output_Out)
        {
            // These locals are value copies of by-value parameters, so reading them or the
            // parameters gives the same result; the same holds for every method below.
            var input = Input_In;
            var default_ = Default_In;
            System.Single @out;
            // Passing this struct as a type argument makes the generic AvoidNaN depend on this
            // struct's float members, so renaming or removing members such as IsNaN can affect
            // this call.
            global::_CoreLibBasics_.Math.Generic._Operations_.AvoidNaN<System.Single, __AdaptiveImplementations__BR8yXdxBzBTLwuaYzHkrgd>(input, default_, out @out);
            Output_Out = @out;
        }
        
        
        
        public static void IsNaN(System.Single Input_In, out System.Boolean Result_Out)
        {
            System.Boolean @out;
            // Float IsNaN is the only method here that returns a Boolean through the generic path;
            // the NE methods call type-specific operations.
            global::_CoreLibBasics_.Math.Generic._Operations_.IsNaN<System.Single, __AdaptiveImplementations__BR8yXdxBzBTLwuaYzHkrgd>(Input_In, out @out);
            Result_Out = @out;
        }
        
        
        
        public static void NE(System.Single Input_In, System.Single Input_2_In, out System.Boolean Result_Out)
        {
            var input1 = Input_In;
            var input2 = Input_2_In;
            System.Boolean @out;
            // Inequality is delegated to the Float32 operation, so how NaN compares is decided
            // there and not here.
            global::_CoreLibBasics_.Primitive.Float32._Operations_.NE(input1, input2, out @out);
            Result_Out = @out;
        }
        
        
        
        public static void Lerp(System.Single Input_In, System.Single Input_2_In, System.Single Scalar_In, out System.Single Output_Out)
        {
            var input1 = Input_In;
            var input2 = Input_2_In;
            var scalar = Scalar_In;
            System.Single @out;
            // Scalar goes through unchanged, and the two inputs keep their order, so swapping them
            // changes which end a given scalar points toward.
            global::_CoreLibBasics_.Primitive.Float32._Operations_.Lerp(input1, input2, scalar, out @out);
            Output_Out = @out;
        }
        
        
        public static void CreateDefault(out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // Unlike the float overload, this operation returns the default as a value, and the
            // value is then written to the out parameter.
            var instance = global::_CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
            Output_Out = instance;
        }
        
        
        
        public static void AvoidNaN(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Default_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            var input = Input_In;
            var default_ = Default_In;
            global::Stride.Core.Mathematics.Vector3 @out;
            // Vector3 uses its own AvoidNaN operation rather than the generic one, so this
            // struct's Vector3 members are not passed to it.
            global::_CoreLibBasics_._3D.Vector3._Operations_.AvoidNaN(input, default_, out @out);
            Output_Out = @out;
        }
        
        
        
        public static void Lerp(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, System.Single Scalar_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            var input1 = Input_In;
            var input2 = Input_2_In;
            var scalar = Scalar_In;
            global::Stride.Core.Mathematics.Vector3 @out;
            // Scalar stays a single float for Vector3, so one factor is applied to the whole
            // vector in one call.
            global::_CoreLibBasics_._3D.Vector3._Operations_.Lerp(input1, input2, scalar, out @out);
            Output_Out = @out;
        }
        
        
        
        public static void NE(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out System.Boolean Result_Out)
        {
            var input1 = Input_In;
            var input2 = Input_2_In;
            System.Boolean @out;
            // The result is one Boolean for the whole vector, as computed by the Vector3 NE
            // operation.
            global::_CoreLibBasics_._3D.Vector3._Operations_.NE(input1, input2, out @out);
            Result_Out = @out;
        }
        
        
        
        public static void OperatorMinus(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var input1 = Input_In;
            var input2 = Input_2_In;
            global::Stride.Core.Mathematics.Vector2 @out;
            // Operand order is passed through unchanged, which matters here and for division
            // because the result depends on which input comes first.
            global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorMinus(input1, input2, out @out);
            Output_Out = @out;
        }
        
        
        
        public static void OperatorPlus(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var input1 = Input_In;
            var input2 = Input_2_In;
            global::Stride.Core.Mathematics.Vector2 @out;
            global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorPlus(input1, input2, out @out);
            Output_Out = @out;
        }
        
        
        
        public static void OperatorMultiply(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var input1 = Input_In;
            var input2 = Input_2_In;
            global::Stride.Core.Mathematics.Vector2 @out;
            global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorMultiply(input1, input2, out @out);
            Output_Out = @out;
        }
        
        
        
        public static void OperatorDivide(global::Stride.Core.Mathematics.Vector2 Input_In, global::Stride.Core.Mathematics.Vector2 Input_2_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var input1 = Input_In;
            var input2 = Input_2_In;
            global::Stride.Core.Mathematics.Vector2 @out;
            // How a zero component in the second input is treated is left to the Vector2
            // OperatorDivide operation.
            global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorDivide(input1, input2, out @out);
            Output_Out = @out;
        }
        
        /// <summary>
        /// Reflects on T's IUnitRange implementation.
        /// </summary>
        
        public static void UnitRange(out global::VL.Lib.Mathematics.Range<global::Stride.Core.Mathematics.Vector2> Range_Out)
        {
            global::VL.Lib.Mathematics.Range<global::Stride.Core.Mathematics.Vector2> @out;
            // UnitRange is resolved generically with this struct as the implementation type, so
            // the resulting Range of Vector2 depends on this struct's Vector2 members.
            global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<global::Stride.Core.Mathematics.Vector2, __AdaptiveImplementations__BR8yXdxBzBTLwuaYzHkrgd>(out @out);
            Range_Out = @out;
        }
        
        
        
        public static void Zero(out global::Stride.Core.Mathematics.Vector2 Zero_Out)
        {
            global::Stride.Core.Mathematics.Vector2 @out;
            // Zero and One are fetched from the library on each call rather than stored, which
            // fits the struct holding no fields.
            global::_CoreLibBasics_._2D.Vector2._Operations_.Zero(out @out);
            Zero_Out = @out;
        }
        
        
        
        public static void One(out global::Stride.Core.Mathematics.Vector2 One_Out)
        {
            global::Stride.Core.Mathematics.Vector2 @out;
            // Together with Zero, this gives the generic code the two Vector2 constants for this
            // type.
            global::_CoreLibBasics_._2D.Vector2._Operations_.One(out @out);
            One_Out = @out;
        }
        
        
        
        public static void OperatorMultiply_Scale(global::Stride.Core.Mathematics.Vector2 Input_In, System.Single Scalar_In, out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var input = Input_In;
            var scalar = Scalar_In;
            global::Stride.Core.Mathematics.Vector2 @out;
            // Scales by a float, unlike OperatorMultiply, which takes a second Vector2.
            global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorMultiply_Scale(input, scalar, out @out);
            Output_Out = @out;
        }
    }
}
