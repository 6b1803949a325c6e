// Stand-in for the engine (Stride.Engine): written from the library's callers.
namespace Stride.Engine
{
    /// <summary>Processes the entities of a scene.</summary>
    public abstract class EntityManager
    {
    }
}
