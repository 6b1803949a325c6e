// Stand-in for the engine (Stride.Graphics): written from the library's callers.
namespace Stride.Graphics
{
    /// <summary>A graphics card: its name, id, vendor and the outputs (screens) on it.</summary>
    public sealed class GraphicsAdapter
    {
        public GraphicsAdapter(string description, string adapterUid, int vendorId, GraphicsOutput[] outputs)
        {
            Description = description;
            AdapterUid = adapterUid;
            VendorId = vendorId;
            Outputs = outputs ?? new GraphicsOutput[0];
        }

        public string Description { get; }
        public string AdapterUid { get; }
        public int VendorId { get; }
        public GraphicsOutput[] Outputs { get; }
    }
}
