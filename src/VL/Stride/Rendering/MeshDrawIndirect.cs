using Stride.Rendering;
using Buffer = Stride.Graphics.Buffer;

namespace VL.Stride.Rendering
{
    /// <summary>A mesh draw whose counts may come from a buffer of draw arguments instead of DrawCount.</summary>
    public class MeshDrawIndirect : MeshDraw
    {
        /// <summary>The buffer of draw arguments; without one the draw uses DrawCount.</summary>
        public Buffer DrawArgs;
    }
}
