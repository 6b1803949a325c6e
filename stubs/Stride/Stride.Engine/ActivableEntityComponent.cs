// Stand-in for the engine (Stride.Engine): written from the library's callers.
namespace Stride.Engine
{
    /// <summary>A component that can be switched on and off.</summary>
    public abstract class ActivableEntityComponent : EntityComponent
    {
        public bool Enabled { get; set; } = true;
    }
}
