// Stand-in for the engine (Stride.Rendering): written from the library's callers.
namespace Stride.Rendering
{
    /// <summary>One of 32 groups that render objects belong to; views draw the groups of their mask.</summary>
    public enum RenderGroup
    {
        Group0, Group1, Group2, Group3, Group4, Group5, Group6, Group7,
        Group8, Group9, Group10, Group11, Group12, Group13, Group14, Group15,
        Group16, Group17, Group18, Group19, Group20, Group21, Group22, Group23,
        Group24, Group25, Group26, Group27, Group28, Group29, Group30, Group31,
    }
}
