/*
 * Exposes Stride's View transformation key as a ShaderFX matrix variable for shader graphs. Update
 * wraps TransformationKeys.View, read from the named constant buffer, in an InputValue and
 * declares it as a SetVar under the static slot name "View". The result is cached in a
 * CacheManager keyed on the buffer name, so repeated calls with the same name return the same
 * variable. That manager is the only instance state: the create methods null it, Update builds it
 * on demand, and Dispose frees it. When the node context is immutable, state changes produce a new
 * instance through the copy constructor rather than modifying this one.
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
    [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "JqDGqmxu7FlN1DaFO74f1w")]
    [Name("View")]
    public sealed class View_P : PatchedObject<View_P>, IDisposable
    {
        /// <summary>
        /// Set only while CreateDefault constructs an instance on this thread; finding it non-null
        /// means re-entry, which is reported instead of recursing.
        /// </summary>
        [System.ThreadStatic()]private static View_P __instanceBeingConstructed__;
        [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "Sc5KtpzNUMkNjnG0iaxZ1h")]
        [ShowCategory(true)]
        [return: Pin(Name = "State Output", IsState = true)]
        public View_P Update(
        [SerializedDefaultValue("PerView", false)]string Constant_Buffer_Name_In,
        [Pin(Name = "Output")]out global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix> Output_Out)
        {
            var __node_context__ = __GetContext__();
            string tmp_0 =
               Constant_Buffer_Name_In;
            // Always 0 here, so a rebuild depends only on whether the inputs changed.
            int tmp_cc_idx_104_162 = 0;
            // Kept false, so no earlier SetVar is disposed when a new one replaces it.
            bool tmp_dispose_104_156 = false;
            var tmp_cc_104_156 = this.__cache_O8xzXNCHw1oOmk2bSS3cR6;
            // With no manager yet, one is created whose initial output tuple holds a null SetVar.
            if (tmp_cc_104_156 == null)
                tmp_cc_104_156 = new CacheManager<ValueTuple<string>, ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix>>>((ValueTuple.Create<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix>>(null)));
            var tmp_in_obj_104_156 = ValueTuple.Create<string>(tmp_0);
            var tmp_res_obj_104_156 = tmp_cc_104_156.Outputs;
            // Rebuilds only when the buffer-name input differs from the stored input as judged by
            // InputsChanged; otherwise the cached SetVar from Outputs is reused.
            if (tmp_cc_idx_104_162 != 0 || tmp_cc_104_156.InputsChanged(tmp_in_obj_104_156))
            {
                if (tmp_dispose_104_156)
                {
                    tmp_cc_104_156.DisposeOutputs();
                }
                global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix> tmp_var_104_156;
                // The shader variable is named by the static slot string, and its value comes from
                // the View key in the constant buffer named by the input.
                _Operations_.DeclAndSetVar<
                   global::VL.Stride.Shaders.ShaderFX.InputValue
                   <global::Stride.Core.Mathematics.Matrix>,
                   global::Stride.Core.Mathematics.Matrix>(
                   __slot_SUOCmX0naJRPrkW35Kp7bY, 
                   new global::VL.Stride.Shaders.ShaderFX.InputValue
                   <global::Stride.Core.Mathematics.Matrix>(
                       global::Stride.Rendering.TransformationKeys.View, 
                       tmp_0, 
                       false),
                   out tmp_var_104_156);
                tmp_res_obj_104_156 = 
                   ValueTuple.Create(tmp_var_104_156);
                // Keeps whatever manager Update returns, because the immutable check below
                // compares that object with the stored field.
                tmp_cc_104_156 = tmp_cc_104_156.Update(tmp_in_obj_104_156, __node_context__.IsImmutable, tmp_dispose_104_156, default, tmp_res_obj_104_156);
            }
            else
            {
                // No rebuild happened, so the returned manager is ignored and the stored outputs
                // remain current.
                tmp_cc_104_156.Update(tmp_in_obj_104_156, __node_context__.IsImmutable, tmp_dispose_104_156);
            }
            var tmp_res_out_op_104_156 =
               tmp_res_obj_104_156.Item1;
            Output_Out = tmp_res_out_op_104_156;
            View_P tmp_result_default__ = this;
            // Immutable contexts get a new View_P carrying the changed manager, or this when the
            // manager object is unchanged; this instance itself is never modified.
            if (__GetContext__().IsImmutable)
            {
                if (!object.Equals(tmp_cc_104_156, this.__cache_O8xzXNCHw1oOmk2bSS3cR6))
                {
                    tmp_result_default__ = new View_P(this);
                    tmp_result_default__.__cache_O8xzXNCHw1oOmk2bSS3cR6 = tmp_cc_104_156;
                }
            }
            else
            {
                // In a mutable context the new manager is written back onto this instance.
                this.__cache_O8xzXNCHw1oOmk2bSS3cR6 = tmp_cc_104_156;
            }return tmp_result_default__;
        }
        [return: Pin(IsState = true)]
        public View_P __Create__(
        [Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)]NodeContext Node_Context)
        {
            // Guards against stack exhaustion by throwing InsufficientExecutionStackException
            // before going deeper.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var __this__ = this;
            __cache_O8xzXNCHw1oOmk2bSS3cR6 = null;
            return __this__;
        }
        [return: Pin(IsState = true)]
        public View_P __CreateDefault__()
        {
            var __this__ = this;
            __cache_O8xzXNCHw1oOmk2bSS3cR6 = null;
            return __this__;
        }
        /// <summary>
        /// The cached buffer-name input and matching SetVar output; shared by reference with copies
        /// and released in Dispose.
        /// </summary>
        [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "O8xzXNCHw1oOmk2bSS3cR6", IsManaged = true, IsAutoGenerated = true)]
        public CacheManager<ValueTuple<string>, ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix>>> __cache_O8xzXNCHw1oOmk2bSS3cR6;
        /// <summary>
        /// A static field visible to all instances; its value becomes the declared variable name.
        /// </summary>
        [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "SUOCmX0naJRPrkW35Kp7bY", IsAutoGenerated = true)]
        public static string __slot_SUOCmX0naJRPrkW35Kp7bY = 
           "View";
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // Placed in finally so the cache is released even though the try block does
                // nothing.
                CompilationHelper.ShieldedDisposeForManagedFields(__cache_O8xzXNCHw1oOmk2bSS3cR6);
            }
        }
        void IDisposable.Dispose()
        {
            // Ensures an app host frame is current while Dispose runs, creating one only if none
            // is current.
            using (AppHost.Frame __f__ = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        [Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "LMfBL19jfvTMYDbPZTeS4Q")]
        [CreateNew()]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static View_P Create(
        [Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)]NodeContext Node_Context)
        {
            // Stamps the context with this definition's ids before the new instance takes it
            // together with a fresh identity.
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "JqDGqmxu7FlN1DaFO74f1w");
            var __this__ = new View_P(Node_Context, NewIdentity());
            return __this__.__Create__(Node_Context); ;
        }
        
        [CreateDefault()]
        [Element]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static View_P CreateDefault()
        {
            if (View_P.__instanceBeingConstructed__ != null) return CompilationHelper.ReportRecursive(View_P.__instanceBeingConstructed__);
            try
            {
                View_P.__instanceBeingConstructed__ = new View_P(NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "JqDGqmxu7FlN1DaFO74f1w"), NewIdentity());
                return View_P.__instanceBeingConstructed__.__CreateDefault__(); ;
            }
            finally
            {
                // Always reset on exit, including when construction throws, so later calls on this
                // thread are not mistaken for recursion.
                View_P.__instanceBeingConstructed__ = null;
            }
        }
        public View_P()
            : base()
        {}
        public View_P(NodeContext context, uint identity)
            : base(context, identity)
        {}
        public View_P(View_P other)
            : base(other)
        {
            // Copies only the reference, so the original and the copy point at the same manager.
            this.__cache_O8xzXNCHw1oOmk2bSS3cR6 = other.__cache_O8xzXNCHw1oOmk2bSS3cR6;
        }
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Uses the dictionary entry for the cache field if one exists, or else the current
            // value, and hands it to __WITH__.
            return this.__WITH__(CompilationHelper.GetValueOrExisting(values, "__cache_O8xzXNCHw1oOmk2bSS3cR6", ref this.__cache_O8xzXNCHw1oOmk2bSS3cR6));
        }
        internal View_P __WITH__(CacheManager<ValueTuple<string>, ValueTuple<global::VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Matrix>>> __cache_O8xzXNCHw1oOmk2bSS3cR6)
        {
            var __result__ = this;
            // Mirrors Update: in an immutable context an equal manager returns this, and a
            // different manager returns a copy holding it.
            if (__GetContext__().IsImmutable)
            {
                if (object.Equals(__cache_O8xzXNCHw1oOmk2bSS3cR6, this.__cache_O8xzXNCHw1oOmk2bSS3cR6))
                {
                    __result__ = this;
                }else
                {
                    __result__ = new View_P(this);
                    __result__.__cache_O8xzXNCHw1oOmk2bSS3cR6 = __cache_O8xzXNCHw1oOmk2bSS3cR6;
                }
            }
            else
            {
                this.__cache_O8xzXNCHw1oOmk2bSS3cR6 = __cache_O8xzXNCHw1oOmk2bSS3cR6;
            }
            return __result__;
        }
        protected override object __ReadProperty__(string key)
        {
            switch (key)
            {
                case "__cache_O8xzXNCHw1oOmk2bSS3cR6":
                    return __cache_O8xzXNCHw1oOmk2bSS3cR6;
            }
            // Unknown keys return null; only the cache field can be read by name.
            return null;
        }
    }
}
