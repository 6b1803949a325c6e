// Stand-in for the host's runtime (_CoreLibBasics_.System.Resources): written from the library's callers.
using System;
using VL.Core;
using VL.Lib.Basics.Resources;

namespace _CoreLibBasics_.System.Resources
{
    /// <summary>
    /// The Using (Process) node: holds a handle of the provider it was last given and hands out its
    /// resource; a new provider releases the old handle first.
    /// </summary>
    public sealed class Using_Process_P<T> : PatchedObject, IDisposable
    {
        private IResourceProvider<T> provider;
        private IResourceHandle<T> handle;

        public Using_Process_P(NodeContext context, uint identity) : base(context, identity) { }

        public static Using_Process_P<T> Create(NodeContext context) => new Using_Process_P<T>(context, NewIdentity());

        public static Using_Process_P<T> CreateDefault() => new Using_Process_P<T>(NodeContext.Default, NewIdentity());

        public Using_Process_P<T> Update(IResourceProvider<T> provider)
        {
            if (!ReferenceEquals(provider, this.provider))
            {
                handle?.Dispose();
                handle = provider?.GetHandle();
                this.provider = provider;
            }
            return this;
        }

        public Using_Process_P<T> GetResource(out T resource)
        {
            resource = handle != null ? handle.Resource : default;
            return this;
        }

        public void Dispose()
        {
            handle?.Dispose();
            handle = null;
            provider = null;
        }

        protected override IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) => this;
    }
}
