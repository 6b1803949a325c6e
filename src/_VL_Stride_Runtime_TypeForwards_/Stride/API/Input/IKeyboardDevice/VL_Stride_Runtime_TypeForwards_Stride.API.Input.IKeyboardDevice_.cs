/*
 * Exposes three keyboard queries as static node operations that take a keyboard device and a key
 * and return a bool. Each operation copies its inputs into locals and hands the device and key to
 * the matching VL.Stride.Input.InputNodes helper. It returns that helper's answer as Result and
 * passes the same device reference back out as Output. Input and Output are both state pins
 * carrying the unchanged device, so several of these checks can be chained on one device in a
 * patch. No state is kept here between calls.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using T_86c6a346 = global::Stride.Input.IKeyboardDevice;
using t_47da2546 = global::Stride.Input.Keys;

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Input.IKeyboardDevice {
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Holds no fields. Its three methods have identical shape and differ only in which InputNodes
    /// helper they call.
    /// </summary>
    public static class _Operations_ {
        
        
        /// <summary>
        /// AggressiveInlining asks the JIT to inline this thin wrapper into its caller.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="RzCu3r8Fkf3NydnzB7ct8k")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.OperationMixin)]
        public static void IsKeyDown([VL.Core.Import.PinAttribute(Name="Input", IsState=true)] T_86c6a346 Input_In, [VL.Core.Import.PinAttribute(Name="Key")] t_47da2546 Key_In, [VL.Core.Import.PinAttribute(Name="Output", IsState=true)] out T_86c6a346 Output_Out, [VL.Core.Import.PinAttribute(Name="Result")] out bool Result_Out) {
            // The locals only restate the pins; they do not convert or check anything before the
            // helper call.
            var VL_Stride_Input_InputNodes_IsKeyDownIKeyboardDevice_774474bd_ = Input_In;
            var VL_Stride_Input_InputNodes_IsKeyDownIKeyboardDevice_2f37854b_ = Key_In;
            // All of the decision logic lives in InputNodes.IsKeyDown. This method adds no check
            // of its own, so a null device or an unusual key value is handled however that helper
            // handles it.
            var VL_Stride_Input_InputNodes_IsKeyDownIKeyboardDevice_b5591c5a_ = VL.Stride.Input.InputNodes.IsKeyDown(VL_Stride_Input_InputNodes_IsKeyDownIKeyboardDevice_774474bd_, VL_Stride_Input_InputNodes_IsKeyDownIKeyboardDevice_2f37854b_);
            // Output is taken from Input_In again rather than from the helper, so the device that
            // flows on is exactly the reference that came in.
            var VL_Stride_Input_InputNodes_IsKeyDownIKeyboardDevice_7b8a9ef2_ = Input_In;
            Output_Out = VL_Stride_Input_InputNodes_IsKeyDownIKeyboardDevice_7b8a9ef2_;
            Result_Out = VL_Stride_Input_InputNodes_IsKeyDownIKeyboardDevice_b5591c5a_;
        }
        
        /// <summary>
        /// Has the same shape as IsKeyDown. How "pressed" differs from "down" is decided inside
        /// InputNodes.IsKeyPressed, not here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="U7z0o3tSdB0OZhQMZTCjJp")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.OperationMixin)]
        public static void IsKeyPressed([VL.Core.Import.PinAttribute(Name="Input", IsState=true)] T_86c6a346 Input_In, [VL.Core.Import.PinAttribute(Name="Key")] t_47da2546 Key_In, [VL.Core.Import.PinAttribute(Name="Output", IsState=true)] out T_86c6a346 Output_Out, [VL.Core.Import.PinAttribute(Name="Result")] out bool Result_Out) {
            var VL_Stride_Input_InputNodes_IsKeyPressedIKeyboardDevice_f23431f2_ = Input_In;
            var VL_Stride_Input_InputNodes_IsKeyPressedIKeyboardDevice_3fc08a88_ = Key_In;
            // Result is whatever InputNodes.IsKeyPressed returns for this device and key.
            var VL_Stride_Input_InputNodes_IsKeyPressedIKeyboardDevice_c3ef3e65_ = VL.Stride.Input.InputNodes.IsKeyPressed(VL_Stride_Input_InputNodes_IsKeyPressedIKeyboardDevice_f23431f2_, VL_Stride_Input_InputNodes_IsKeyPressedIKeyboardDevice_3fc08a88_);
            var VL_Stride_Input_InputNodes_IsKeyPressedIKeyboardDevice_c18f374b_ = Input_In;
            Output_Out = VL_Stride_Input_InputNodes_IsKeyPressedIKeyboardDevice_c18f374b_;
            Result_Out = VL_Stride_Input_InputNodes_IsKeyPressedIKeyboardDevice_c3ef3e65_;
        }
        
        /// <summary>
        /// Third variant of the pattern, answered by InputNodes.IsKeyReleased.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="SnuslFvwmO7OBVG0jFFjnL")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.OperationMixin)]
        public static void IsKeyReleased([VL.Core.Import.PinAttribute(Name="Input", IsState=true)] T_86c6a346 Input_In, [VL.Core.Import.PinAttribute(Name="Key")] t_47da2546 Key_In, [VL.Core.Import.PinAttribute(Name="Output", IsState=true)] out T_86c6a346 Output_Out, [VL.Core.Import.PinAttribute(Name="Result")] out bool Result_Out) {
            var VL_Stride_Input_InputNodes_IsKeyReleasedIKeyboardDevice_1c530786_ = Input_In;
            var VL_Stride_Input_InputNodes_IsKeyReleasedIKeyboardDevice_b9eac696_ = Key_In;
            var VL_Stride_Input_InputNodes_IsKeyReleasedIKeyboardDevice_77ee4a11_ = VL.Stride.Input.InputNodes.IsKeyReleased(VL_Stride_Input_InputNodes_IsKeyReleasedIKeyboardDevice_1c530786_, VL_Stride_Input_InputNodes_IsKeyReleasedIKeyboardDevice_b9eac696_);
            var VL_Stride_Input_InputNodes_IsKeyReleasedIKeyboardDevice_1ce063e3_ = Input_In;
            // As in the other two methods, the unchanged device is passed through so the next node
            // can query it again.
            Output_Out = VL_Stride_Input_InputNodes_IsKeyReleasedIKeyboardDevice_1ce063e3_;
            Result_Out = VL_Stride_Input_InputNodes_IsKeyReleasedIKeyboardDevice_77ee4a11_;
        }
    }
}
