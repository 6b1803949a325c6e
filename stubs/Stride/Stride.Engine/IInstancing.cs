// Stand-in for the engine (Stride.Engine): written from the library's callers.
namespace Stride.Engine
{
    /// <summary>A source of instance world matrices.</summary>
    public interface IInstancing
    {
        int InstanceCount { get; }

        ModelTransformUsage ModelTransformUsage { get; set; }
    }
}
