using Stride.Core.Mathematics;
using Stride.Rendering;
using VL.Stride.Rendering.Models;

namespace _VL_Stride_Rendering_Gizmo_.Stride.Models
{
    /// <summary>
    /// A handle set of the gizmo (translation, rotation or scale): it takes the frame's mouse, ray and
    /// matrices (SetValues), finds the handle under the ray (Hittest), follows the mouse with the
    /// handle hit (Move), lets go (ResetHit) and draws itself in the colors given (Draw).
    /// </summary>
    [VL.Core.CompilerServices.NameAttribute("IManipulator")]
    public interface IManipulator_I
    {
        IManipulator_I Hittest(out bool Hovered_Out);

        IManipulator_I Draw(Colors_R Colors_In, out IGraphicsRendererBase Output_Out);

        IManipulator_I Move();

        IManipulator_I SetValues(Matrix Transformation_In, Vector2 Mouse_Position_In, Vector3 Gizmo_Position_In, Matrix Translation_Matrix_In, Matrix Rotation_Matrix_In, Matrix View_Projection_In, float Gizmo_Size_In, float Thickness_In, float Pick_Offset_In, Ray Ray_In, TransformOrientation Orientation_In);

        IManipulator_I ResetHit();
    }
}
