// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>A named key of a shader parameter.</summary>
    public abstract class ParameterKey
    {
        protected ParameterKey(string name) { Name = name; }

        public string Name { get; }

        public override string ToString() => Name;
    }
}
