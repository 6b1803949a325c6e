// Stand-in for the host's runtime (VL.Core): written from the library's callers.
using System.Collections.Immutable;

namespace VL.Core
{
    /// <summary>
    /// Where a node lives: its app host and the path of element ids from the root down to it.
    /// </summary>
    public sealed class NodeContext
    {
        private NodeContext(AppHost appHost, ImmutableStack<string> path, string definitionId, bool isImmutable)
        {
            AppHost = appHost;
            Path = path;
            DefinitionId = definitionId;
            IsImmutable = isImmutable;
        }

        /// <summary>A root context of the current app host (or the global one).</summary>
        public static NodeContext Default => AppHost.CurrentOrGlobal.RootContext;

        /// <summary>The root context of the current app host (or the global one).</summary>
        public static NodeContext CurrentRoot => AppHost.CurrentOrGlobal.RootContext;

        internal static NodeContext Create(AppHost appHost) => new NodeContext(appHost, ImmutableStack<string>.Empty, null, false);

        public AppHost AppHost { get; }

        /// <summary>The element ids from the root down to this node, innermost first.</summary>
        public ImmutableStack<string> Path { get; }

        /// <summary>The id of the definition whose instance this context belongs to.</summary>
        public string DefinitionId { get; }

        /// <summary>Whether nodes of this context copy themselves instead of changing their fields.</summary>
        public bool IsImmutable { get; }

        public NodeContext CreateSubContext(string documentId, string persistentId)
            => new NodeContext(AppHost, Path.Push(documentId + "/" + persistentId), null, IsImmutable);

        /// <summary>A sub-context; the tracing id only names the element for diagnostics.</summary>
        public NodeContext CreateSubContext(string DocumentId, string PersistentId, uint tracingId = 0)
            => CreateSubContext(DocumentId, PersistentId);

        /// <summary>A sub-context, for callers that name the document id definitionId.</summary>
        public NodeContext CreateSubContext(string definitionId, string persistentId, int tracingId = 0)
            => CreateSubContext(definitionId, persistentId);

        public NodeContext WithDefinitionId(string documentId, string persistentId)
            => new NodeContext(AppHost, Path, documentId + "/" + persistentId, IsImmutable);

        /// <summary>The same, for callers that name the document id DocumentId.</summary>
        public NodeContext WithDefinitionId(string DocumentId, string PersistentId, uint tracingId = 0)
            => WithDefinitionId(DocumentId, PersistentId);

        /// <summary>The same, for callers that name the document id definitionId.</summary>
        public NodeContext WithDefinitionId(string definitionId, string persistentId, int tracingId = 0)
            => WithDefinitionId(definitionId, persistentId);

        /// <summary>The same context with nodes that copy themselves (true) or change in place (false).</summary>
        public NodeContext WithIsImmutable(bool isImmutable)
            => isImmutable == IsImmutable ? this : new NodeContext(AppHost, Path, DefinitionId, isImmutable);
    }
}
