// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>How a draw tests and writes the depth buffer.</summary>
    public struct DepthStencilStateDescription
    {
        public DepthStencilStateDescription(bool depthBufferEnable, bool depthBufferWriteEnable)
        {
            DepthBufferEnable = depthBufferEnable;
            DepthBufferWriteEnable = depthBufferWriteEnable;
            DepthBufferFunction = CompareFunction.LessEqual;
        }

        public bool DepthBufferEnable;

        public bool DepthBufferWriteEnable;

        public CompareFunction DepthBufferFunction;
    }
}
