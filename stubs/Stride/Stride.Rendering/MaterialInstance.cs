// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>A material as a model holds it in its list of materials.</summary>
    public class MaterialInstance
    {
        public MaterialInstance()
        {
        }

        public MaterialInstance(Material material)
        {
            Material = material;
        }

        public Material Material { get; set; }
    }
}
