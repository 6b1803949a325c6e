// Stand-in for the engine (Stride.Engine): written from the library's callers.
namespace Stride.Engine
{
    /// <summary>Makes the entity one instance of the instancing component that it names as master.</summary>
    public sealed class InstanceComponent : ActivableEntityComponent
    {
        public InstancingComponent Master { get; set; }
    }
}
