// Stand-in for the host's runtime (VL.Core): written from the library's callers.
using System.Collections.Generic;
using System.Threading;

namespace VL.Core
{
    /// <summary>Base of the classes that the documents generate.</summary>
    public abstract class PatchedObject : IVLObject
    {
        private static int s_identity;

        private NodeContext __context__;
        private uint __identity__;

        protected PatchedObject() { }

        protected PatchedObject(NodeContext context, uint identity)
        {
            __context__ = context;
            __identity__ = identity;
        }

        protected PatchedObject(PatchedObject other)
        {
            __context__ = other.__context__;
            __identity__ = other.__identity__;
        }

        /// <summary>A new identity, different from every one drawn before.</summary>
        public static uint NewIdentity() => (uint)Interlocked.Increment(ref s_identity);

        public NodeContext Context => __GetContext__();

        public uint Identity => __identity__;

        public NodeContext __GetContext__() => __context__ ?? NodeContext.Default;

        public AppHost __GetAppHost__() => __GetContext__().AppHost;

        public ServiceRegistry __GetServiceRegistry__() => __GetAppHost__().Services;

        protected abstract IVLObject __With__(IReadOnlyDictionary<string, object> values);

        protected virtual object __ReadProperty__(string key) => null;

        /// <summary>The value named in values when it has the field's type, else the field's value.</summary>
        protected static T __GetPinValueOrExisting__<T>(IReadOnlyDictionary<string, object> values, string name, ref T existing)
            => VL.AppServices.CompilationHelper.GetValueOrExisting(values, name, ref existing);

        public IVLObject With(IReadOnlyDictionary<string, object> values) => __With__(values);

        public object ReadProperty(string key) => __ReadProperty__(key);
    }

    /// <summary>Base of the generated classes that name their own type.</summary>
    public abstract class PatchedObject<T> : PatchedObject
        where T : PatchedObject<T>
    {
        protected PatchedObject() { }

        protected PatchedObject(NodeContext context, uint identity) : base(context, identity) { }

        protected PatchedObject(PatchedObject other) : base(other) { }
    }
}
