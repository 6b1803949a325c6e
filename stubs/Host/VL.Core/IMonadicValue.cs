// Stand-in for the host's runtime (VL.Core): written from the callers of CompilationHelper's monadic helpers.
namespace VL.Core
{
    /// <summary>
    /// A value wrapped in another type (a channel, a shader variable) that a pin carries. The host creates it with
    /// a public constructor taking a NodeContext, or a parameterless one, and reads and writes the wrapped value.
    /// </summary>
    public interface IMonadicValue<TValue>
    {
        TValue Value { get; set; }
    }
}
