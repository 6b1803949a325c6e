// Stand-in for the engine (Stride.Engine): written from the library's callers.
namespace Stride.Engine
{
    /// <summary>Draws the entity's model once per instance of its instancing type.</summary>
    public sealed class InstancingComponent : ActivableEntityComponent
    {
        public IInstancing Type { get; set; }
    }
}
