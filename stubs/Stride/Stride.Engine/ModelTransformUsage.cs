// Stand-in for the engine (Stride.Engine): written from the library's callers.
namespace Stride.Engine
{
    /// <summary>How an instancing combines the entity's own transform with the instances' matrices.</summary>
    public enum ModelTransformUsage
    {
        Ignore,
        PreMultiply,
        PostMultiply,
    }
}
