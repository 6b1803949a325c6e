using Stride.Engine;
using Stride.Input;

namespace VL.Stride.Input
{
    /// <summary>
    /// Put on an entity so that the entity learns the input source of the window its scene is drawn in:
    /// the window hands its input source to every such component of the scene it draws.
    /// </summary>
    public class InputSourceComponent : EntityComponent
    {
        public IInputSource InputSource { get; set; }
    }

    /// <summary>
    /// Put on a camera entity: the compositor that draws through that camera hands it the window's input
    /// source while Enabled, and takes it away while not.
    /// </summary>
    public class CameraInputSourceComponent : InputSourceComponent
    {
        public bool Enabled { get; set; } = true;
    }
}
