// Stand-in for the host's runtime (VL.Core): written from the library's callers.
namespace VL.Core
{
    /// <summary>A node made by name: its pins are read and written, and Update runs it once.</summary>
    public interface IVLNode : System.IDisposable
    {
        NodeContext Context { get; }
        IVLPin[] Inputs { get; }
        IVLPin[] Outputs { get; }
        void Update();
    }
}
