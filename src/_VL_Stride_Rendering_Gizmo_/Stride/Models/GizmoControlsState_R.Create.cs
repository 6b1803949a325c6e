using VL.Core;
using _CoreLibBasics_.Primitive;

namespace _VL_Stride_Rendering_Gizmo_.Stride.Models
{
    // The rest of GizmoControlsState_R: the state's first values. The mouse is at the origin, no
    // button is pressed, the gizmo has size 1; the generic fields take the defaults AdM gives.
    public sealed partial class GizmoControlsState_R<T4, T3, T2, T>
    {
        public GizmoControlsState_R<T4, T3, T2, T> __Create__<AdM>(NodeContext Node_Context) where AdM : struct, IAdaptiveCreateDefault<T>, IAdaptiveCreateDefault<T2>, IAdaptiveCreateDefault<T4>, IAdaptiveCreateDefault<T3>
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return __CreateDefault__<AdM>();
        }

        public GizmoControlsState_R<T4, T3, T2, T> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>, IAdaptiveCreateDefault<T2>, IAdaptiveCreateDefault<T4>, IAdaptiveCreateDefault<T3>
        {
            Mouse_Position = default;
            Left_Button_Pressed = false;
            Right_Button_Pressed = false;
            Mode_Selection_Pressed = false;
            Uniform_Scaling = false;
            Nudge = false;
            AdM.CreateDefault(out Nudge_Offset);
            AdM.CreateDefault(out Small_Rotation_Step);
            AdM.CreateDefault(out Big_Rotation_Step);
            AdM.CreateDefault(out Smaller_Rotation_Step);
            Gizmo_Size = 1f;
            return this;
        }
    }
}
