// Stand-in for g3: written from the library's callers.
namespace g3
{
    /// <summary>A generator of meshes.</summary>
    public abstract class MeshGenerator
    {
        /// <summary>A circular cross section of a generated mesh.</summary>
        public struct CircularSection
        {
        }
    }
}
