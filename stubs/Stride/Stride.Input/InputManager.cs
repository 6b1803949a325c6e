// Stand-in for the engine (Stride.Input): written from the library's callers.
namespace Stride.Input
{
    /// <summary>The input of a game; the library only makes a default one.</summary>
    public class InputManager
    {
    }
}
