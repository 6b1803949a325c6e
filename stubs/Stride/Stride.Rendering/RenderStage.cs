// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>A named pass that render objects are sorted into.</summary>
    public class RenderStage
    {
        public RenderStage(string name, string effectSlotName)
        {
            Name = name;
            EffectSlotName = effectSlotName;
        }

        public string Name { get; set; }
        public string EffectSlotName { get; set; }
        public SortMode SortMode { get; set; }
    }
}
