/*
 * Offers predicates over a single Stride input event, each returning the event itself as Output
 * plus a bool Result. IsKey compares the event's Key with a requested key. IsFirstDown combines
 * the ButtonEvent down flag with a zero repeat count. IsFromSource accepts any InputEvent and
 * compares its device's Source with a given source object. All three read only properties of the
 * event and keep no state, and a null event makes each of them throw when they first access a
 * member.
 */
using System;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using T_90963c3d = global::Stride.Input.KeyEvent;
using t_2cee83de = global::Stride.Input.Keys;
using T_3f9d742b = global::Stride.Input.ButtonEvent;
using T_3c18ff45 = global::Stride.Input.InputEvent;
using t_3c18ff45 = global::Stride.Input.IInputSource;

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Input.KeyEvent {
    /// <summary>
    /// Unlike the device wrappers, these methods compute their answer inline from event properties
    /// rather than calling an input helper.
    /// </summary>
    public static class _Operations_ {
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="SjfMS72xd1KNnIuZSayj1L")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.OperationMixin)]
        public static void IsKey([VL.Core.Import.PinAttribute(Name="Input", IsState=true)] T_90963c3d Input_In, [VL.Core.Import.PinAttribute(Name="Key")] t_2cee83de Key_In, [VL.Core.Import.PinAttribute(Name="Output", IsState=true)] out T_90963c3d Output_Out, [VL.Core.Import.PinAttribute(Name="Result")] out bool Result_Out) {
            // Reading Key first means a null Input_In throws a NullReferenceException before
            // anything is assigned to the out parameters.
            var Stride_Input_KeyEvent_561bff6d_ = Input_In.Key;
            var Stride_Input_KeyEvent_31fac97b_ = Input_In;
            var Stride_Input_KeyEvent_35f55572_ = Key_In;
            // Uses the enum's built-in equality, so the result is true only when the event's key
            // value equals Key_In exactly.
            var Stride_Input_KeyEvent_0e205945_ = (Stride_Input_KeyEvent_561bff6d_ == Stride_Input_KeyEvent_35f55572_);
            Output_Out = Stride_Input_KeyEvent_31fac97b_;
            Result_Out = Stride_Input_KeyEvent_0e205945_;
        }
        
        /// <summary>
        /// Result requires both conditions together: the event reports down, and its RepeatCount
        /// equals 0.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="MWqFgepxSqOL2Dp1JfzZRB")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.OperationMixin)]
        public static void IsFirstDown([VL.Core.Import.PinAttribute(Name="Input", IsState=true)] T_90963c3d Input_In, [VL.Core.Import.PinAttribute(Name="Output", IsState=true)] out T_90963c3d Output_Out, [VL.Core.Import.PinAttribute(Name="Result")] out bool Result_Out) {
            // IsDown is read through an upward cast to the ButtonEvent base type. The cast cannot
            // fail for a non-null KeyEvent.
            var Stride_Input_KeyEvent_9dec86ea_ = ((T_3f9d742b)Input_In).IsDown;
            var Stride_Input_KeyEvent_d546e2f8_ = Input_In.RepeatCount;
            // The comparison is against 0. For example, an event with IsDown true and RepeatCount
            // 0 yields true, while RepeatCount 2 or IsDown false yields false.
            var Stride_Input_KeyEvent_0bafe3d8_ = 0;
            bool Stride_Input_KeyEvent_136553b2_;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorEquals(Stride_Input_KeyEvent_d546e2f8_, Stride_Input_KeyEvent_0bafe3d8_, out Stride_Input_KeyEvent_136553b2_);
            bool Stride_Input_KeyEvent_bcfa2d96_;
            // The core Boolean AND helper joins the down flag with the repeat-count comparison.
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(Stride_Input_KeyEvent_9dec86ea_, Stride_Input_KeyEvent_136553b2_, out Stride_Input_KeyEvent_bcfa2d96_);
            var Stride_Input_KeyEvent_6ddcd0fd_ = Input_In;
            Output_Out = Stride_Input_KeyEvent_6ddcd0fd_;
            Result_Out = Stride_Input_KeyEvent_bcfa2d96_;
        }
        
        /// <summary>
        /// Takes the InputEvent base type, so any input event can be tested, not only key events.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="AYgoGud2yO9MopU86EDDbt")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.OperationMixin)]
        public static void IsFromSource([VL.Core.Import.PinAttribute(Name="Input", IsState=true)] T_3c18ff45 Input_In, [VL.Core.Import.PinAttribute(Name="Source")] t_3c18ff45 Source_In, [VL.Core.Import.PinAttribute(Name="Output", IsState=true)] out T_3c18ff45 Output_Out, [VL.Core.Import.PinAttribute(Name="Result")] out bool Result_Out) {
            // A null Input_In throws here, at the first member access.
            var Stride_Input_InputEvent_5b28854b_ = Input_In.Device;
            var Stride_Input_InputEvent_e7dde0cf_ = Input_In;
            // The comparison uses the event's Device.Source, not the device itself.
            var StrideInputInputEvent5b28854bDevice = Stride_Input_InputEvent_5b28854b_.Source;
            var Stride_Input_InputEvent_d8262c15_ = Source_In;
            bool Stride_Input_InputEvent_ce8407b3_;
            // The comparison goes through the core Object OperatorEquals helper rather than a
            // direct ==.
            _CoreLibBasics_.Primitive.Object._Operations_.OperatorEquals(StrideInputInputEvent5b28854bDevice, Stride_Input_InputEvent_d8262c15_, out Stride_Input_InputEvent_ce8407b3_);
            Output_Out = Stride_Input_InputEvent_e7dde0cf_;
            Result_Out = Stride_Input_InputEvent_ce8407b3_;
        }
    }
}
