// Stand-in for the engine (Stride.Engine): written from the library's callers.
namespace Stride.Engine
{
    /// <summary>A component that runs code of its own on its entity.</summary>
    public abstract class ScriptComponent : EntityComponent
    {
    }
}
