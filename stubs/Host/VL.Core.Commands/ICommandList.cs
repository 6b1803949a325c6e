// Stand-in for the host's runtime (VL.Core.Commands): written from the library's callers.
namespace VL.Core.Commands
{
    /// <summary>Keyboard commands a window offers (the library only passes none).</summary>
    public interface ICommandList
    {
    }
}
