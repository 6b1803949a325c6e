// Stand-in for the host's runtime (VL.Lib.Reactive): written from the library's callers.
namespace VL.Lib.Reactive
{
    /// <summary>A channel whose value is read and written as an object.</summary>
    public interface IChannel
    {
        object Object { get; set; }
    }
}
