// Stand-in for the engine (Stride.Physics): written from the library's callers.
namespace Stride.Physics
{
    /// <summary>The result of a ray or sweep test against the physics scene; the library only makes its default.</summary>
    public struct HitResult
    {
    }
}
