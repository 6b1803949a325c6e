// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>How a draw turns primitives into pixels (culling, fill).</summary>
    public struct RasterizerStateDescription
    {
        public RasterizerStateDescription(CullMode cullMode)
        {
            CullMode = cullMode;
            FillMode = FillMode.Solid;
        }

        public CullMode CullMode;
        public FillMode FillMode;
    }
}
