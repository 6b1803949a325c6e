// Stand-in for the host's runtime (VL.Core): written from the library's callers.
namespace VL.Core
{
    /// <summary>An input or output of a node made by name.</summary>
    public interface IVLPin
    {
        System.Type Type { get; }
        object BoxedValue { get; set; }
    }

    public interface IVLPin<T> : IVLPin
    {
        T Value { get; set; }
    }
}
