// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>What a renderer records into: the command list of a device.</summary>
    public sealed class GraphicsContext
    {
        public GraphicsContext(GraphicsDevice device)
        {
            CommandList = new CommandList(device);
        }

        public CommandList CommandList { get; set; }
    }
}
