// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>A renderer that can be switched off.</summary>
    public interface IGraphicsRendererCore
    {
        bool Enabled { get; set; }
    }
}
