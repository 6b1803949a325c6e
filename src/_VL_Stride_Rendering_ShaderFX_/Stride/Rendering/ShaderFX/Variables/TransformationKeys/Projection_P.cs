/*
 * Exposes Stride's Projection transformation key as a ShaderFX matrix variable that a shader graph
 * can read. Update builds an InputValue bound to TransformationKeys.Projection in the named
 * constant buffer and declares it as a SetVar under the name held in the static slot string. It
 * stores the result in a CacheManager keyed on the buffer name, so the same variable is handed
 * back until that name changes. The cache field is the only instance state: Create and
 * CreateDefault reset it to null, Update creates it lazily, and Dispose releases it. In an
 * immutable context, Update and __WITH__ return a copy instead of changing this instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.AppServices.CompilerServices.Intrinsics;
using VL.Lib.Basics.Resources;using System.Runtime.CompilerServices;
using PinAttribute = VL.Core.Import.PinAttribute; using SmellAttribute = VL.Core.Import.SmellAttribute; using NameAttribute = VL.Core.Import.NameAttribute; // both namespaces hold these attributes
namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.TransformationKeys
{
    [Serializable]
    [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "PA1P2IT7cphRqmI8aYpzFH")]
    [Name("Projection")]
    public sealed class Projection_P : PatchedObject<Projection_P>, IDisposable
    {
        /// <summary>
        /// Per-thread marker for the instance CreateDefault is building; a non-null value on entry
        /// means CreateDefault was re-entered on the same thread, and that is reported as recursion
        /// instead of building again.
        /// </summary>
        [System.ThreadStatic()]private static Projection_P __instanceBeingConstructed__;
        [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "Gx9NYwAps7YMgrGTswE60E")]
        [ShowCategory(true)]
        [return: Pin(Name = "State Output", IsState = true)]
        public Projection_P Update(
        [SerializedDefaultValue("PerView", false)]string Constant_Buffer_Name_In,
        [Pin(Name = "Output")]out global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix> Output_Out)
        {
            var __node_context__ = __GetContext__();
            string tmp_0 =
               Constant_Buffer_Name_In;
            // The index is fixed at 0, so only InputsChanged decides whether the variable is
            // rebuilt.
            int tmp_cc_idx_112_169 = 0;
            // Because this stays false, earlier outputs are not disposed before a rebuild, and the
            // manager's Update is told not to dispose them.
            bool tmp_dispose_112_163 = false;
            var tmp_cc_112_163 = this.__cache_SI5gRhDNds9LiSSNlDwb1Q;
            // A null cache, as left by Create or CreateDefault, gets a new manager whose starting
            // output is a null SetVar.
            if (tmp_cc_112_163 == null)
                tmp_cc_112_163 = new CacheManager<ValueTuple<string>, ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix>>>((ValueTuple.Create<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix>>(null)));
            var tmp_in_obj_112_163 = ValueTuple.Create<string>(tmp_0);
            var tmp_res_obj_112_163 = tmp_cc_112_163.Outputs;
            // The variable is rebuilt only when InputsChanged reports a buffer-name tuple
            // different from the stored one; otherwise the SetVar already in Outputs is passed
            // through unchanged.
            if (tmp_cc_idx_112_169 != 0 || tmp_cc_112_163.InputsChanged(tmp_in_obj_112_163))
            {
                if (tmp_dispose_112_163)
                {
                    tmp_cc_112_163.DisposeOutputs();
                }
                global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix> tmp_var_112_163;
                // Declares a shader variable named by the static slot string, whose value is the
                // Projection key read from the constant buffer named by the input.
                _Operations_.DeclAndSetVar<
                   global::VL.Stride.Shaders.ShaderFX.InputValue
                   <global::Stride.Core.Mathematics.Matrix>,
                   global::Stride.Core.Mathematics.Matrix>(
                   __slot_I8N8OfzZyGBOnwMNmk8TPS, 
                   new global::VL.Stride.Shaders.ShaderFX.InputValue
                   <global::Stride.Core.Mathematics.Matrix>(
                       global::Stride.Rendering.TransformationKeys.Projection, 
                       tmp_0, 
                       false),
                   out tmp_var_112_163);
                tmp_res_obj_112_163 = 
                   ValueTuple.Create(tmp_var_112_163);
                // Update may return a different manager object; that returned instance is kept so
                // the check below can see that the state changed.
                tmp_cc_112_163 = tmp_cc_112_163.Update(tmp_in_obj_112_163, __node_context__.IsImmutable, tmp_dispose_112_163, default, tmp_res_obj_112_163);
            }
            else
            {
                // With unchanged inputs the return value is discarded, so the existing manager and
                // its stored SetVar stay in use.
                tmp_cc_112_163.Update(tmp_in_obj_112_163, __node_context__.IsImmutable, tmp_dispose_112_163);
            }
            var tmp_res_out_op_112_163 =
               tmp_res_obj_112_163.Item1;
            Output_Out = tmp_res_out_op_112_163;
            Projection_P tmp_result_default__ = this;
            // This instance must not be altered in an immutable context. If the manager object
            // changed, a copy carrying the new manager is returned; otherwise this is returned as
            // is.
            if (__GetContext__().IsImmutable)
            {
                if (!object.Equals(tmp_cc_112_163, this.__cache_SI5gRhDNds9LiSSNlDwb1Q))
                {
                    tmp_result_default__ = new Projection_P(this);
                    tmp_result_default__.__cache_SI5gRhDNds9LiSSNlDwb1Q = tmp_cc_112_163;
                }
            }
            else
            {
                // In a mutable context the manager is stored on this instance, which is then
                // returned.
                this.__cache_SI5gRhDNds9LiSSNlDwb1Q = tmp_cc_112_163;
            }return tmp_result_default__;
        }
        [return: Pin(IsState = true)]
        public Projection_P __Create__(
        [Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)]NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before deeper nesting can overflow it.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var __this__ = this;
            __cache_SI5gRhDNds9LiSSNlDwb1Q = null;
            return __this__;
        }
        [return: Pin(IsState = true)]
        public Projection_P __CreateDefault__()
        {
            var __this__ = this;
            __cache_SI5gRhDNds9LiSSNlDwb1Q = null;
            return __this__;
        }
        /// <summary>
        /// Holds the last buffer-name input and its SetVar output. Update replaces it, Dispose
        /// releases it, and the copy constructor shares the same reference.
        /// </summary>
        [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "SI5gRhDNds9LiSSNlDwb1Q", IsManaged = true, IsAutoGenerated = true)]
        public CacheManager<ValueTuple<string>, ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix>>> __cache_SI5gRhDNds9LiSSNlDwb1Q;
        /// <summary>
        /// Static and shared by every instance; this string is the variable name passed to
        /// DeclAndSetVar.
        /// </summary>
        [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "I8N8OfzZyGBOnwMNmk8TPS", IsAutoGenerated = true)]
        public static string __slot_I8N8OfzZyGBOnwMNmk8TPS = 
           "Projection";
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // The release runs in finally, so it happens even though the try block is empty.
                CompilationHelper.ShieldedDisposeForManagedFields(__cache_SI5gRhDNds9LiSSNlDwb1Q);
            }
        }
        void IDisposable.Dispose()
        {
            // Makes this object's app host current if none is current, for the duration of
            // Dispose.
            using (AppHost.Frame __f__ = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "BEZ1SfQ4dizLTPvVCfkVQv")]
        [CreateNew()]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static Projection_P Create(
        [Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)]NodeContext Node_Context)
        {
            // Tags the context with this definition's ids before the instance is constructed with
            // a new identity.
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "PA1P2IT7cphRqmI8aYpzFH");
            var __this__ = new Projection_P(Node_Context, NewIdentity());
            return __this__.__Create__(Node_Context); ;
        }
        
        [CreateDefault()]
        [Element]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static Projection_P CreateDefault()
        {
            if (Projection_P.__instanceBeingConstructed__ != null) return CompilationHelper.ReportRecursive(Projection_P.__instanceBeingConstructed__);
            try
            {
                Projection_P.__instanceBeingConstructed__ = new Projection_P(NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "PA1P2IT7cphRqmI8aYpzFH"), NewIdentity());
                return Projection_P.__instanceBeingConstructed__.__CreateDefault__(); ;
            }
            finally
            {
                // Cleared in finally so a throwing constructor does not leave the recursion marker
                // set for later calls on this thread.
                Projection_P.__instanceBeingConstructed__ = null;
            }
        }
        public Projection_P()
            : base()
        {}
        public Projection_P(NodeContext context, uint identity)
            : base(context, identity)
        {}
        public Projection_P(Projection_P other)
            : base(other)
        {
            // The copy shares the same manager reference, so both instances see the same cached
            // output until one of them is given a new manager.
            this.__cache_SI5gRhDNds9LiSSNlDwb1Q = other.__cache_SI5gRhDNds9LiSSNlDwb1Q;
        }
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Takes the cache value supplied under the field's name in the dictionary, or keeps
            // the current field, and applies it through __WITH__.
            return this.__WITH__(CompilationHelper.GetValueOrExisting(values, "__cache_SI5gRhDNds9LiSSNlDwb1Q", ref this.__cache_SI5gRhDNds9LiSSNlDwb1Q));
        }
        internal Projection_P __WITH__(CacheManager<ValueTuple<string>, ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix>>> __cache_SI5gRhDNds9LiSSNlDwb1Q)
        {
            var __result__ = this;
            // Follows the same immutable-versus-mutable rule as Update: an equal manager returns
            // this, and a different one yields a copy.
            if (__GetContext__().IsImmutable)
            {
                if (object.Equals(__cache_SI5gRhDNds9LiSSNlDwb1Q, this.__cache_SI5gRhDNds9LiSSNlDwb1Q))
                {
                    __result__ = this;
                }else
                {
                    __result__ = new Projection_P(this);
                    __result__.__cache_SI5gRhDNds9LiSSNlDwb1Q = __cache_SI5gRhDNds9LiSSNlDwb1Q;
                }
            }
            else
            {
                this.__cache_SI5gRhDNds9LiSSNlDwb1Q = __cache_SI5gRhDNds9LiSSNlDwb1Q;
            }
            return __result__;
        }
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "__cache_SI5gRhDNds9LiSSNlDwb1Q":
                    return __cache_SI5gRhDNds9LiSSNlDwb1Q;
            }
            // Any key other than the cache field's name yields null.
            return null;
        }
    }
}
