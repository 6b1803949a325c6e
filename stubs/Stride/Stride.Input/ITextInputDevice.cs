// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>A device that types text.</summary>
    public interface ITextInputDevice : IInputDevice
    {
    }
}
