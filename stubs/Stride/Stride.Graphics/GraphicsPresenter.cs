// Stand-in for the engine (Stride.Graphics): written from the library's callers. Presents nothing.
namespace Stride.Graphics
{
    /// <summary>The buffers a window is drawn into.</summary>
    public class GraphicsPresenter
    {
        public GraphicsPresenter(Texture backBuffer, Texture depthStencilBuffer)
        {
            BackBuffer = backBuffer;
            DepthStencilBuffer = depthStencilBuffer;
        }

        public Texture BackBuffer { get; set; }
        public Texture DepthStencilBuffer { get; set; }
        public PresentInterval PresentInterval { get; set; } = PresentInterval.Immediate;
    }
}
