/*
 * Provides mouse-button queries as static node operations over a mouse device. There are three of
 * them: down, pressed and released. Each one forwards the device and the requested button to the
 * same-named helper in VL.Stride.Input.InputNodes, which alone decides the boolean Result. The
 * method then hands the incoming device back unchanged on the Output state pin, so a patch can
 * thread one mouse through several button checks in a row. Nothing is stored between calls, and
 * the three operations share no state.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using T_1da28ec2 = global::Stride.Input.IMouseDevice;
using t_1c54137e = global::Stride.Input.MouseButton;

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Input.IMouseDevice {
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Contains only static forwarders and has no fields of its own.
    /// </summary>
    public static class _Operations_ {
        
        
        /// <summary>
        /// The inlining hint lets the JIT merge this wrapper into the calling code, since the
        /// wrapper only shuffles values into locals and out parameters.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="HZh5Zgu6Xx6Nb5zvt0DVnI")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.OperationMixin)]
        public static void IsButtonDown([VL.Core.Import.PinAttribute(Name="Input", IsState=true)] T_1da28ec2 Input_In, [VL.Core.Import.PinAttribute(Name="Mouse Button")] t_1c54137e Mouse_Button_In, [VL.Core.Import.PinAttribute(Name="Output", IsState=true)] out T_1da28ec2 Output_Out, [VL.Core.Import.PinAttribute(Name="Result")] out bool Result_Out) {
            var VL_Stride_Input_InputNodes_IsButtonDownIMouseDevice_a10f3e2c_ = Input_In;
            // The pin is shown to users as "Mouse Button", while the parameter name replaces the
            // space with an underscore.
            var VL_Stride_Input_InputNodes_IsButtonDownIMouseDevice_42a2f2c5_ = Mouse_Button_In;
            // The button state is decided entirely by InputNodes.IsButtonDown. No argument
            // validation happens on this side of the call.
            var VL_Stride_Input_InputNodes_IsButtonDownIMouseDevice_c7b3d388_ = VL.Stride.Input.InputNodes.IsButtonDown(VL_Stride_Input_InputNodes_IsButtonDownIMouseDevice_a10f3e2c_, VL_Stride_Input_InputNodes_IsButtonDownIMouseDevice_42a2f2c5_);
            // Input_In is read a second time for Output, so the outgoing device is the same
            // reference that arrived, independent of the helper's return value.
            var VL_Stride_Input_InputNodes_IsButtonDownIMouseDevice_e0e7bf12_ = Input_In;
            Output_Out = VL_Stride_Input_InputNodes_IsButtonDownIMouseDevice_e0e7bf12_;
            Result_Out = VL_Stride_Input_InputNodes_IsButtonDownIMouseDevice_c7b3d388_;
        }
        
        /// <summary>
        /// Mirrors IsButtonDown but calls InputNodes.IsButtonPressed. The meaning of "pressed"
        /// versus "down" belongs to that helper.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="Qmn7aFwmP9XMfSXwBmEPIa")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.OperationMixin)]
        public static void IsButtonPressed([VL.Core.Import.PinAttribute(Name="Input", IsState=true)] T_1da28ec2 Input_In, [VL.Core.Import.PinAttribute(Name="Mouse Button")] t_1c54137e Mouse_Button_In, [VL.Core.Import.PinAttribute(Name="Output", IsState=true)] out T_1da28ec2 Output_Out, [VL.Core.Import.PinAttribute(Name="Result")] out bool Result_Out) {
            var VL_Stride_Input_InputNodes_IsButtonPressedIMouseDevice_30ae6d46_ = Input_In;
            var VL_Stride_Input_InputNodes_IsButtonPressedIMouseDevice_2a54bca8_ = Mouse_Button_In;
            // Result reflects only the helper's answer for this device and button.
            var VL_Stride_Input_InputNodes_IsButtonPressedIMouseDevice_ce873856_ = VL.Stride.Input.InputNodes.IsButtonPressed(VL_Stride_Input_InputNodes_IsButtonPressedIMouseDevice_30ae6d46_, VL_Stride_Input_InputNodes_IsButtonPressedIMouseDevice_2a54bca8_);
            var VL_Stride_Input_InputNodes_IsButtonPressedIMouseDevice_8df9109b_ = Input_In;
            Output_Out = VL_Stride_Input_InputNodes_IsButtonPressedIMouseDevice_8df9109b_;
            Result_Out = VL_Stride_Input_InputNodes_IsButtonPressedIMouseDevice_ce873856_;
        }
        
        /// <summary>
        /// Last of the three variants, delegating to InputNodes.IsButtonReleased.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="QR7W6X492dzOxpti3F541i")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.OperationMixin)]
        public static void IsButtonReleased([VL.Core.Import.PinAttribute(Name="Input", IsState=true)] T_1da28ec2 Input_In, [VL.Core.Import.PinAttribute(Name="Mouse Button")] t_1c54137e Mouse_Button_In, [VL.Core.Import.PinAttribute(Name="Output", IsState=true)] out T_1da28ec2 Output_Out, [VL.Core.Import.PinAttribute(Name="Result")] out bool Result_Out) {
            var VL_Stride_Input_InputNodes_IsButtonReleasedIMouseDevice_8c095f37_ = Input_In;
            var VL_Stride_Input_InputNodes_IsButtonReleasedIMouseDevice_d1afae5e_ = Mouse_Button_In;
            // An unusual button value or a null device reaches the helper unchanged, because this
            // method does not check either one first.
            var VL_Stride_Input_InputNodes_IsButtonReleasedIMouseDevice_49edf8da_ = VL.Stride.Input.InputNodes.IsButtonReleased(VL_Stride_Input_InputNodes_IsButtonReleasedIMouseDevice_8c095f37_, VL_Stride_Input_InputNodes_IsButtonReleasedIMouseDevice_d1afae5e_);
            var VL_Stride_Input_InputNodes_IsButtonReleasedIMouseDevice_816ef7b1_ = Input_In;
            Output_Out = VL_Stride_Input_InputNodes_IsButtonReleasedIMouseDevice_816ef7b1_;
            Result_Out = VL_Stride_Input_InputNodes_IsButtonReleasedIMouseDevice_49edf8da_;
        }
    }
}
