/*
 * Supplies the Vector2 and float arithmetic, the float constant one and default InputManager
 * creation required by the adaptive operator interfaces, so generic patch code can resolve them on
 * a struct with no instance state. Each static method copies its inputs into locals, forwards them
 * to the matching CoreLib operation and returns the result through its out parameter, adding no
 * logic of its own.
 */
using Stride.Core.Mathematics;
using Stride.Input;
using _CoreLibBasics_.Math;
using _CoreLibBasics_.Primitive;


namespace _VL_Stride_Input_
{
    public struct __AdaptiveImplementations__HWRqGEFJG2aNE9pYb5Pg0w : IAdaptiveOperatorMinus<Vector2>, IAdaptiveOperatorPlus<Vector2>, IAdaptiveOperatorMultiply<Vector2>, IAdaptiveOperatorDivide<Vector2>, IAdaptiveOperatorDivide<float>, IAdaptiveOne<float>, IAdaptiveCreateDefault<InputManager>
    {
        /// <summary>
        /// Component-wise difference, so (5, 3) minus (2, 1) gives (3, 2).
        /// </summary>
        public static void OperatorMinus(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out)
        {
            Vector2 input_In = Input_In;
            Vector2 input_2_In = Input_2_In;
            Vector2 output;
            _CoreLibBasics_._2D.Vector2._Operations_.OperatorMinus(input_In, input_2_In, out output);
            Output_Out = output;
        }
        public static void OperatorPlus(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out)
        {
            Vector2 input_In = Input_In;
            Vector2 input_2_In = Input_2_In;
            Vector2 output;
            _CoreLibBasics_._2D.Vector2._Operations_.OperatorPlus(input_In, input_2_In, out output);
            Output_Out = output;
        }
        /// <summary>
        /// Two Vector2 inputs yielding a Vector2 means component-wise multiplication, so (2, 3)
        /// times (4, 5) gives (8, 15).
        /// </summary>
        public static void OperatorMultiply(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out)
        {
            Vector2 input_In = Input_In;
            Vector2 input_2_In = Input_2_In;
            Vector2 output;
            _CoreLibBasics_._2D.Vector2._Operations_.OperatorMultiply(input_In, input_2_In, out output);
            Output_Out = output;
        }
        /// <summary>
        /// Component-wise division, so (8, 6) divided by (2, 3) gives (4, 2).
        /// </summary>
        public static void OperatorDivide(Vector2 Input_In, Vector2 Input_2_In, out Vector2 Output_Out)
        {
            Vector2 input_In = Input_In;
            Vector2 input_2_In = Input_2_In;
            Vector2 output;
            _CoreLibBasics_._2D.Vector2._Operations_.OperatorDivide(input_In, input_2_In, out output);
            Output_Out = output;
        }
        /// <summary>
        /// Scalar overload of OperatorDivide, selected over the Vector2 version by its float
        /// parameter types.
        /// </summary>
        public static void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
        {
            float input_In = Input_In;
            float input_2_In = Input_2_In;
            float output;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorDivide(input_In, input_2_In, out output);
            Output_Out = output;
        }
        public static void One(out float One_Out)
        {
            float one_Out;
            _CoreLibBasics_.Primitive.Float32._Operations_.One(out one_Out);
            One_Out = one_Out;
        }
        /// <summary>
        /// The InputManager comes from CoreLib's generic default-creation helper rather than from a
        /// constructor called here.
        /// </summary>
        public static void CreateDefault(out InputManager Output_Out)
        {
            InputManager output;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<InputManager>(out output);
            Output_Out = output;
        }
    }
}
