// Stand-in for the engine (Stride.Core.Serialization.Contents): written from the library's callers.
namespace Stride.Core.Serialization.Contents
{
    /// <summary>Loads the assets of a game by URL; there are no assets here.</summary>
    public class ContentManager
    {
    }
}
