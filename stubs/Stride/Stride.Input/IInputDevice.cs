// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    public interface IInputDevice
    {
        string Name { get; }

        /// <summary>The input source (window) the device belongs to.</summary>
        IInputSource Source { get; }
    }
}
