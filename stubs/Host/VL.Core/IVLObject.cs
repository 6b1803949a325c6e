// Stand-in for the host's runtime (VL.Core): written from the library's callers.
namespace VL.Core
{
    /// <summary>An object made by a document: it knows its context and can be copied with new values.</summary>
    public interface IVLObject
    {
        NodeContext Context { get; }
        uint Identity { get; }
        IVLObject With(System.Collections.Generic.IReadOnlyDictionary<string, object> values);
        object ReadProperty(string key);
        NodeContext __GetContext__();
        AppHost __GetAppHost__();
    }
}
