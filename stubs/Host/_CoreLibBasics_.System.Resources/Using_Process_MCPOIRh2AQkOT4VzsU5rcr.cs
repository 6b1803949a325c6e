// Stand-in for the host's runtime (_CoreLibBasics_.System.Resources): written from the library's callers.
using System;
using VL.Core;
using VL.Lib.Basics.Resources;

namespace _CoreLibBasics_.System.Resources
{
    /// <summary>
    /// The Using (Process) node under its other name: it hands its work to a Using_Process_P of its own.
    /// </summary>
    public sealed class Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T> : PatchedObject, IDisposable
    {
        private readonly Using_Process_P<T> node;

        public Using_Process_MCPOIRh2AQkOT4VzsU5rcr(NodeContext context, uint identity) : base(context, identity)
        {
            node = new Using_Process_P<T>(context, identity);
        }

        public static Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T> Create(NodeContext context) => new Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T>(context, NewIdentity());

        public static Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T> CreateDefault() => new Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T>(NodeContext.Default, NewIdentity());

        public Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T> Update(IResourceProvider<T> provider)
        {
            node.Update(provider);
            return this;
        }

        public Using_Process_MCPOIRh2AQkOT4VzsU5rcr<T> GetResource(out T resource)
        {
            node.GetResource(out resource);
            return this;
        }

        public void Dispose() => node.Dispose();

        protected override IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) => this;
    }
}
