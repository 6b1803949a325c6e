/*
 * Two node classes that build float inputs for Stride ShaderFX materials and hand each result on
 * as a SetVar<float>. ValuePerInstance_P passes its Input value into a DynamicBuffer_P node. It
 * casts that node's output to a Stride Buffer and binds it with BufferIn_P. It then combines the
 * binding with an SV_InstanceId_P value in GetItemBuffer_P<float>. ValueIn_P keeps a CacheManager,
 * keyed on a constant buffer name, that holds an InputValue<float> and the variable declared from
 * it; SetValue writes new values into that InputValue. Both classes need Create or CreateDefault
 * before use, and in an immutable context both return a fresh copy from Update or __WITH__
 * whenever child state changes.
 */
#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
#pragma warning disable 162  // unreachable code

using System;
using System.Collections.Generic;
using VL.Lib.Basics.Imaging;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
using VL.Core.Reactive;
using VL.Core.Operations;
using _VL_Stride_Graphics_ = global::VL.Stride.Graphics;
using _VL_Stride_Rendering_ShaderFX_ = global::VL.Stride.Rendering.ShaderFX;
using _VL_Stride_Shaders_ShaderFX_ = global::VL.Stride.Shaders.ShaderFX;
namespace VL.Stride.Rendering.ShaderFX.Stride.Materials.Inputs
{
    /// <summary>
    /// The node holds four child node states, each in one field, and chains them in the fixed order
    /// that Update runs them in.
    /// </summary>
    [VL.Core.Import.NameAttribute("ValuePerInstance")]
    [System.SerializableAttribute]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)(8))]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "C3M4mMjTJGGG4BpCHrgfgT")]
    public sealed class ValuePerInstance_P : VL.Core.PatchedObject<ValuePerInstance_P>, System.IDisposable
    {
        /// <summary>
        /// Holds the instance that CreateDefault is building on this thread, so a nested
        /// CreateDefault of the same type on the same thread is caught.
        /// </summary>
        [System.ThreadStaticAttribute] private static ValuePerInstance_P __instanceBeingConstructed__;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)(8))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "V5iNdB42aOQPVpXi8xnE3y")]
        public static ValuePerInstance_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context) {
            // Tags the context with this definition's ids, so the subcontexts made in __Create__
            // hang under this node.
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "C3M4mMjTJGGG4BpCHrgfgT");
            // Each node instance gets a fresh identity before __Create__ builds its children.
            var gk = new ValuePerInstance_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return gk.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Builds an instance without a caller context, using NodeContext.CurrentRoot, and fills it
        /// with default child states.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)(8))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        public static ValuePerInstance_P CreateDefault()
        {
            // A re-entrant call on the same thread goes to ReportRecursive with the instance under
            // construction instead of constructing again.
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive<global::VL.Stride.Rendering.ShaderFX.Stride.Materials.Inputs.ValuePerInstance_P>(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new ValuePerInstance_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "C3M4mMjTJGGG4BpCHrgfgT"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Clears the guard even if construction throws, so a later CreateDefault on this
                // thread is not reported as recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Runs the pipeline once per call: Input and Apply go into the dynamic buffer, its output
        /// goes into the buffer binding, and GetItemBuffer joins that binding with the instance id
        /// to produce Output.
        /// </summary>
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)(8))]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "PrZEUWrcjsBMhdiLzrqHAY")]
        public ValuePerInstance_P Update<T, AdM>([VL.Core.Import.PinAttribute(Name = "Input")] T Input_In, [VL.Core.Import.PinAttribute(Name = "Apply")
        , VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Apply_In, [VL.Core.Import.PinAttribute(Name = "Output")] out VL.Stride.Shaders.ShaderFX.SetVar<float> Output_Out) where AdM : struct, _VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<T> {
            var Input_In_ = Input_In;
            var Apply_In_ = Apply_In;
            var gn = __p_UNhQMz4dEEFOoLWfzjTN0W;
            // Only Input_In and Apply_In vary between calls; every other argument to the dynamic
            // buffer node is fixed here.
            gn = gn.Update<T,AdM>(Input_In_, 0, 0, false, false, false, false, false, Apply_In_, out var go, out var gp);
            var gq = __p_FvIy7cmNhCTLBerNR3eRID;
            // The buffer node's output is cast explicitly to a Stride Graphics Buffer before it is
            // bound.
            gq = gq.Update((global::Stride.Graphics.Buffer)(go), out var gr);
            var gs = __p_T4mYB4eclWbP1YGb8DVyTo;
            // The instance id node takes no input and only yields the value that is paired with
            // the buffer below.
            gs = gs.Update(out var gt);
            var gu = __p_TnqTmWjrgfnOkTXmNYPTgA;
            // The bound buffer and the instance id value both reach GetItemBuffer, whose float
            // result becomes Output.
            gu = gu.Update(gr, gt, out var gv);
            Output_Out = gv;
            var gw = this;
            // In an immutable context a copy is made only when some child state differs by
            // object.Equals, so an unchanged state returns this same instance.
            if (__GetContext__().IsImmutable) {
                if (!(object.Equals(gn, __p_UNhQMz4dEEFOoLWfzjTN0W)
                    && 
                    object.Equals(gq, __p_FvIy7cmNhCTLBerNR3eRID)
                    && 
                    object.Equals(gs, __p_T4mYB4eclWbP1YGb8DVyTo)
                    && 
                    object.Equals(gu, __p_TnqTmWjrgfnOkTXmNYPTgA)))
                    gw = new ValuePerInstance_P(this) {
                        __p_UNhQMz4dEEFOoLWfzjTN0W = gn,
                        __p_FvIy7cmNhCTLBerNR3eRID = gq,
                        __p_T4mYB4eclWbP1YGb8DVyTo = gs,
                        __p_TnqTmWjrgfnOkTXmNYPTgA = gu,
                        };
            }
            else
            {
                // In a mutable context the child states are written back in place and the method
                // returns this.
                __p_UNhQMz4dEEFOoLWfzjTN0W = gn;
                __p_FvIy7cmNhCTLBerNR3eRID = gq;
                __p_T4mYB4eclWbP1YGb8DVyTo = gs;
                __p_TnqTmWjrgfnOkTXmNYPTgA = gu;
            }
            // Callers must keep the returned instance, because under an immutable context it may
            // be a new copy rather than this.
            return gw;
        }
        
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)(8))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public ValuePerInstance_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context) {
            // Throws InsufficientExecutionStackException rather than overflowing the stack when
            // node creation nests too deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var Node_Context_ = Node_Context;
            var gf = __p_UNhQMz4dEEFOoLWfzjTN0W;
            // Each child gets its own subcontext id. Some of these ids differ from the field
            // names, and they are the keys that __ReadProperty__ and __With__ use.
            gf = _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_P.Create(Node_Context_.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "UNqQPf2qBKDZnYJjiaPK8W"));
            var gg = __p_TnqTmWjrgfnOkTXmNYPTgA;
            gg = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Buffer.GetItemBuffer_P<System.Single>.Create(Node_Context_.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "TnqTmWjrgfnOkTXmNYPTgA"));
            
            
            var gh = __p_FvIy7cmNhCTLBerNR3eRID;
            gh = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Buffer.BufferIn_P.Create(Node_Context_.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "FvQx7imTgCCATbyFS9tUQZ"));
            var gi = __p_T4mYB4eclWbP1YGb8DVyTo;
            gi = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.SV_InstanceId_P.Create(Node_Context_.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "T4vYB2ditOyZ7PCc9ZZjWz"));
            var gj = this;
            // All four fields are assigned only after every child has been created, so a throwing
            // Create leaves the fields unchanged.
            __p_UNhQMz4dEEFOoLWfzjTN0W = gf;
            __p_TnqTmWjrgfnOkTXmNYPTgA = gg;
            
            
            __p_FvIy7cmNhCTLBerNR3eRID = gh;
            __p_T4mYB4eclWbP1YGb8DVyTo = gi;
            return gj;
        }
        
        /// <summary>
        /// Fills the four fields from each child type's CreateDefault and needs no context.
        /// CreateDefault calls it while the recursion guard is set.
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)(8))]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public ValuePerInstance_P __CreateDefault__()
        {
            // Despite its name, this local is just this instance, returned at the end.
            var Node_Context_ = this;
            var gl = __p_UNhQMz4dEEFOoLWfzjTN0W;
            gl = _VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_P.CreateDefault();
            var gn = __p_FvIy7cmNhCTLBerNR3eRID;
            gn = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Buffer.BufferIn_P.CreateDefault();
            var go = __p_T4mYB4eclWbP1YGb8DVyTo;
            go = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.SV_InstanceId_P.CreateDefault();
            var gm = __p_TnqTmWjrgfnOkTXmNYPTgA;
            gm = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Buffer.GetItemBuffer_P<System.Single>.CreateDefault();
            __p_UNhQMz4dEEFOoLWfzjTN0W = gl;
            __p_FvIy7cmNhCTLBerNR3eRID = gn;
            __p_T4mYB4eclWbP1YGb8DVyTo = go;
            __p_TnqTmWjrgfnOkTXmNYPTgA = gm;
            return Node_Context_;
        }
        
        /// <summary>
        /// State of the dynamic buffer node that receives the Input value.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "UNqQPf2qBKDZnYJjiaPK8W", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.Stride.Graphics.Stride.Buffers.DynamicBuffer_P __p_UNhQMz4dEEFOoLWfzjTN0W;
        
        
        /// <summary>
        /// State of the node that combines the bound buffer and the instance id into the float
        /// Output.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "TnqTmWjrgfnOkTXmNYPTgA", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.Stride.Rendering.ShaderFX.Stride.Rendering.ShaderFX.Buffer.GetItemBuffer_P<global::System.Single> __p_TnqTmWjrgfnOkTXmNYPTgA;
        
        
        /// <summary>
        /// State of the node that binds the dynamic buffer's output as a shader buffer input.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "FvQx7imTgCCATbyFS9tUQZ", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.Stride.Rendering.ShaderFX.Stride.Rendering.ShaderFX.Buffer.BufferIn_P __p_FvIy7cmNhCTLBerNR3eRID;
        
        
        /// <summary>
        /// State of the node that supplies the instance id.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "T4vYB2ditOyZ7PCc9ZZjWz", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.Stride.Rendering.ShaderFX.Stride.Rendering.ShaderFX.Variables.SV_InstanceId_P __p_T4mYB4eclWbP1YGb8DVyTo;
        
        /// <summary>
        /// Hands each child to ShieldedDisposeForManagedFields in the reverse of the order
        /// __Create__ built them. Copies from the copy constructor share these children.
        /// </summary>
        public void Dispose()
        {
            // The calls sit in a finally block behind an empty try, so they are not cut short by
            // an asynchronous thread abort on runtimes that support it.
            try { }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_T4mYB4eclWbP1YGb8DVyTo);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_FvIy7cmNhCTLBerNR3eRID);
                
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_TnqTmWjrgfnOkTXmNYPTgA);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_UNhQMz4dEEFOoLWfzjTN0W);
            }
        }
        /// <summary>
        /// The interface route first makes the app host current if none is, and then runs the same
        /// disposal.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var __appFrame__ = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Leaves every child field null until __Create__ or __CreateDefault__ fills it.
        /// </summary>
        public ValuePerInstance_P() {
        }
        
        public ValuePerInstance_P(VL.Core.NodeContext context, uint identity) : base(context, identity) {
        }
        
        /// <summary>
        /// Copies only the references, so the original and the copy share the same child objects.
        /// </summary>
        public ValuePerInstance_P(ValuePerInstance_P other) : base(other) {
            __p_UNhQMz4dEEFOoLWfzjTN0W = other.__p_UNhQMz4dEEFOoLWfzjTN0W;
            __p_FvIy7cmNhCTLBerNR3eRID = other.__p_FvIy7cmNhCTLBerNR3eRID;
            __p_T4mYB4eclWbP1YGb8DVyTo = other.__p_T4mYB4eclWbP1YGb8DVyTo;
            __p_TnqTmWjrgfnOkTXmNYPTgA = other.__p_TnqTmWjrgfnOkTXmNYPTgA;         
        }
        
        /// <summary>
        /// Applies four new child states by the same rule as the end of Update: copy on change
        /// under an immutable context, otherwise assign in place.
        /// </summary>
        internal ValuePerInstance_P __WITH__(global::VL.Stride.Graphics.Stride.Buffers.DynamicBuffer_P __p_UNhQMz4dEEFOoLWfzjTN0W, global::VL.Stride.Rendering.ShaderFX.Stride.Rendering.ShaderFX.Buffer.BufferIn_P __p_FvIy7cmNhCTLBerNR3eRID, global::VL.Stride.Rendering.ShaderFX.Stride.Rendering.ShaderFX.Variables.SV_InstanceId_P __p_T4mYB4eclWbP1YGb8DVyTo, global::VL.Stride.Rendering.ShaderFX.Stride.Rendering.ShaderFX.Buffer.GetItemBuffer_P<global::System.Single> __p_TnqTmWjrgfnOkTXmNYPTgA) {
            var gx = this;
            if (__GetContext__().IsImmutable) {
                if (!(object.Equals(__p_UNhQMz4dEEFOoLWfzjTN0W, this.__p_UNhQMz4dEEFOoLWfzjTN0W)
                    && 
                    object.Equals(__p_FvIy7cmNhCTLBerNR3eRID, this.__p_FvIy7cmNhCTLBerNR3eRID)
                    && 
                    object.Equals(__p_T4mYB4eclWbP1YGb8DVyTo, this.__p_T4mYB4eclWbP1YGb8DVyTo)
                    && 
                    object.Equals(__p_TnqTmWjrgfnOkTXmNYPTgA, this.__p_TnqTmWjrgfnOkTXmNYPTgA)))
                    gx = new ValuePerInstance_P(this) {
                        __p_UNhQMz4dEEFOoLWfzjTN0W = __p_UNhQMz4dEEFOoLWfzjTN0W,
                        __p_FvIy7cmNhCTLBerNR3eRID = __p_FvIy7cmNhCTLBerNR3eRID,
                        __p_T4mYB4eclWbP1YGb8DVyTo = __p_T4mYB4eclWbP1YGb8DVyTo,
                        __p_TnqTmWjrgfnOkTXmNYPTgA = __p_TnqTmWjrgfnOkTXmNYPTgA,
                        };
            } else {
                this.__p_UNhQMz4dEEFOoLWfzjTN0W = __p_UNhQMz4dEEFOoLWfzjTN0W;
                this.__p_FvIy7cmNhCTLBerNR3eRID = __p_FvIy7cmNhCTLBerNR3eRID;
                this.__p_T4mYB4eclWbP1YGb8DVyTo = __p_T4mYB4eclWbP1YGb8DVyTo;
                this.__p_TnqTmWjrgfnOkTXmNYPTgA = __p_TnqTmWjrgfnOkTXmNYPTgA;
            }
            
            return gx;
        }
        
        /// <summary>
        /// Looks up each child in values under the same keys that __ReadProperty__ answers to, then
        /// routes the result through __WITH__ so immutable contexts get a copy.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Stride_Graphics_.Stride.Buffers.DynamicBuffer_P>(values, "__p_UNqQPf2qBKDZnYJjiaPK8W", ref __p_UNhQMz4dEEFOoLWfzjTN0W),
                VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Buffer.BufferIn_P>(values, "__p_FvQx7imTgCCATbyFS9tUQZ", ref __p_FvIy7cmNhCTLBerNR3eRID),
                VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.SV_InstanceId_P>(values, "__p_T4vYB2ditOyZ7PCc9ZZjWz", ref __p_T4mYB4eclWbP1YGb8DVyTo),
                VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Buffer.GetItemBuffer_P<System.Single>>(values, "__p_TnqTmWjrgfnOkTXmNYPTgA", ref __p_TnqTmWjrgfnOkTXmNYPTgA));
        }
        
        /// <summary>
        /// Keys are the subcontext ids with a "__p_" prefix, not the field names. For example
        /// "__p_UNqQPf2qBKDZnYJjiaPK8W" returns __p_UNhQMz4dEEFOoLWfzjTN0W.
        /// </summary>
        protected override object __ReadProperty__(string key) {
            switch (key)
            {
                case "__p_UNqQPf2qBKDZnYJjiaPK8W": return __p_UNhQMz4dEEFOoLWfzjTN0W;
                case "__p_FvQx7imTgCCATbyFS9tUQZ": return __p_FvIy7cmNhCTLBerNR3eRID;
                case "__p_T4vYB2ditOyZ7PCc9ZZjWz": return __p_T4mYB4eclWbP1YGb8DVyTo;
                case "__p_TnqTmWjrgfnOkTXmNYPTgA": return __p_TnqTmWjrgfnOkTXmNYPTgA;
            }
            
            // Any unknown key yields null.
            return null;
        }
    }
}
namespace VL.Stride.Rendering.ShaderFX.Stride.Materials.Inputs
{
    /// <summary>
    /// A single float input variable, declared under a constant buffer name with a default value,
    /// that can later be changed through SetValue.
    /// </summary>
    [VL.Core.Import.NameAttribute("ValueIn")]
    [System.SerializableAttribute]
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)(8))]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "CMc2aXutYAcU5fxqOPvUuJ")]
    public sealed class ValueIn_P : VL.Core.PatchedObject<ValueIn_P>, System.IDisposable
    {
        /// <summary>
        /// Recursion guard for CreateDefault, set only while that call constructs an instance on
        /// this thread.
        /// </summary>
        [System.ThreadStaticAttribute] private static ValueIn_P __instanceBeingConstructed__;
        
        [VL.Core.CompilerServices.CreateNewAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "Nue7ciQu0jpNdAxlp3W8ZX")]
        public static ValueIn_P Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context, string Constant_Buffer_Name_In, float Default_In) {
            Node_Context = Node_Context.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "CMc2aXutYAcU5fxqOPvUuJ");
            var gm = new ValueIn_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return gm.__Create__(Node_Context, Constant_Buffer_Name_In, Default_In);
        }
        
        /// <summary>
        /// Builds an instance under NodeContext.CurrentRoot whose cache starts empty.
        /// </summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        public static ValueIn_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive<global::VL.Stride.Rendering.ShaderFX.Stride.Materials.Inputs.ValueIn_P>(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new ValueIn_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("IeOwK5mcmYGQCVIub1SUlp", "CMc2aXutYAcU5fxqOPvUuJ"), VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Reads the cached Output without rebuilding anything and always returns this. Before
        /// __Create__ has stored an InputValue, the cache starts as (null, null) and Output_Out is
        /// null.
        /// </summary>
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "UJoJSWuLArWOxAlD8UwSFz")]
        public ValueIn_P Update([VL.Core.Import.PinAttribute(Name = "Output")] out VL.Stride.Shaders.ShaderFX.SetVar<float> Output_Out) {
            // ??= stores a newly made empty cache in the field, so Update and SetValue create the
            // field as a side effect after __CreateDefault__.
            var gn = __cache_E58KymdR4N1MwWli7VE7lk ??= new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<string>, (VL.Stride.Shaders.ShaderFX.SetVar<System.Single> Output,VL.Stride.Shaders.ShaderFX.InputValue<System.Single> VariablePropertyKey)>((null, null));
            (global::VL.Stride.Shaders.ShaderFX.SetVar<global::System.Single> Output, global::VL.Stride.Shaders.ShaderFX.InputValue<global::System.Single> VariablePropertyKey) gp = gn.Outputs;
            global::VL.Stride.Shaders.ShaderFX.SetVar<System.Single> go = (global::VL.Stride.Shaders.ShaderFX.SetVar<global::System.Single>)(gp.Output);
            var gq = go;
            Output_Out = gq;
            return this;
        }
        
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "Px9GTtAVkJTNzRW0atvItN")]
        public ValueIn_P SetValue([VL.Core.Import.PinAttribute(Name = "Value")] float Value_In) {
            // Writes Value into the cached InputValue, the same object that __Create__ paired with
            // the declared Output, and leaves the cache entry itself unchanged.
            var gn = Value_In;
            var go = __cache_E58KymdR4N1MwWli7VE7lk ??= new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<string>, (VL.Stride.Shaders.ShaderFX.SetVar<System.Single> Output,VL.Stride.Shaders.ShaderFX.InputValue<System.Single> VariablePropertyKey)>((null, null));
            // Before __Create__ the cache holds no InputValue, so nothing is written.
            var input = go.Outputs.VariablePropertyKey;
            if (input != null)
                input.Input = gn;
            return this;
        }
        
        /// <summary>
        /// Variable name passed to DeclAndSetVar. It is static, so every instance reads the same
        /// value.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "JjAR2kpp4jqQPl2h8vxuwn", IsAutoGenerated = true)]
        public static string __slot_JjAR2kpp4jqQPl2h8vxuwn = "Input";
        
        /// <summary>
        /// Builds or reuses the cached InputValue and declared variable for the given constant
        /// buffer name.
        /// </summary>
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public ValueIn_P __Create__([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context, string Constant_Buffer_Name_In, float Default_In) {
            // Throws InsufficientExecutionStackException instead of overflowing when creation
            // nests too deeply.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var Node_Context_ = Node_Context;
            var Constant_Buffer_Name_In_ = Constant_Buffer_Name_In;
            var Default_In_ = Default_In;
            var ForceUpdate = 0;
            var IsActiveState = false;
            // Uses ?? rather than ??=, so a new cache reaches the field only at the end of the
            // method.
            var go = __cache_E58KymdR4N1MwWli7VE7lk ?? new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<string>, (VL.Stride.Shaders.ShaderFX.SetVar<System.Single> Output,VL.Stride.Shaders.ShaderFX.InputValue<System.Single> VariablePropertyKey)>((null, null));
            // The cache key is just the name, so the outputs are rebuilt only when the name
            // changes.
            var gp = System.ValueTuple.Create(Constant_Buffer_Name_In_);
            var gq = go.Outputs;
            // With ForceUpdate fixed at 0, rebuilding depends only on InputsChanged. If it reports
            // no change, Default_In is not applied and the earlier InputValue keeps its current
            // value.
            if (ForceUpdate != 0 || go.InputsChanged(gp)) {
                if (IsActiveState) go.DisposeOutputs();
                var gs = __slot_JjAR2kpp4jqQPl2h8vxuwn;
                // The InputValue is made with a null parameter key and the given name. For
                // example, a name with default 0.5 gives an Input of 0.5 until SetValue writes
                // again.
                var gt = new VL.Stride.Shaders.ShaderFX.InputValue<float>((global::Stride.Rendering.ValueParameterKey<float>)null, Constant_Buffer_Name_In_, false);
                (gt.Input) = Default_In_;
                VL.Stride.Shaders.ShaderFX.IComputeValue<float> gu = gt;
                // The declared variable comes first in the tuple as Output, and its InputValue
                // comes second as the key that SetValue writes to.
                gq = (VL.Stride.Shaders.ShaderFX.ShaderFXUtils.DeclAndSetVar<System.Single>(gs, gu), gt);
                // Update may return a different cache instance, so the result is kept and stored
                // in the field below.
                go = go.Update(gp, Node_Context_.IsImmutable, IsActiveState, null, gq);
            } else {
                // Without changed inputs, the cache is updated with the key only, and the return
                // value is not used.
                go.Update(gp, Node_Context_.IsImmutable, IsActiveState);
            }
            var gw = this;
            __cache_E58KymdR4N1MwWli7VE7lk = go;
            return gw;
        }
        
        /// <summary>
        /// Clears the cache, so Output stays null until __Create__ runs with a name.
        /// </summary>
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public ValueIn_P __CreateDefault__()
        {
            var Node_Context_ = this;
            __cache_E58KymdR4N1MwWli7VE7lk = null;
            return Node_Context_;
        }
        
        /// <summary>
        /// Cache of the declared variable and its InputValue, keyed on the constant buffer name.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "E58KymdR4N1MwWli7VE7lk", IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<string>, (VL.Stride.Shaders.ShaderFX.SetVar<System.Single> Output,VL.Stride.Shaders.ShaderFX.InputValue<System.Single> VariablePropertyKey)> __cache_E58KymdR4N1MwWli7VE7lk;
        
        /// <summary>
        /// Passes the cache to ShieldedDisposeForManagedFields, which reaches any copy that shares
        /// it.
        /// </summary>
        public void Dispose()
        {
            try { }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_E58KymdR4N1MwWli7VE7lk);
            }
        }
        /// <summary>
        /// The interface route makes the app host current if none is before disposing.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var __appFrame__ = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        /// <summary>
        /// Leaves the cache null until __Create__, Update or SetValue fills it.
        /// </summary>
        public ValueIn_P() {
        }
        
        public ValueIn_P(VL.Core.NodeContext context, uint identity) : base(context, identity) {
        }
        
        /// <summary>
        /// Shares the cache reference, so SetValue on the original or the copy writes into the same
        /// InputValue.
        /// </summary>
        public ValueIn_P(ValueIn_P other) : base(other) {
            __cache_E58KymdR4N1MwWli7VE7lk = other.__cache_E58KymdR4N1MwWli7VE7lk;
        }
        
        /// <summary>
        /// Under an immutable context a new copy is made only when the cache differs by
        /// object.Equals. Otherwise the cache is assigned in place.
        /// </summary>
        internal ValueIn_P __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<string>, (VL.Stride.Shaders.ShaderFX.SetVar<System.Single> Output,VL.Stride.Shaders.ShaderFX.InputValue<System.Single> VariablePropertyKey)> __cache_E58KymdR4N1MwWli7VE7lk) {
            var go = this;
            if (__GetContext__().IsImmutable) {
                if (!(object.Equals(__cache_E58KymdR4N1MwWli7VE7lk, this.__cache_E58KymdR4N1MwWli7VE7lk)))
                    go = new ValueIn_P(this) {
                        __cache_E58KymdR4N1MwWli7VE7lk = __cache_E58KymdR4N1MwWli7VE7lk,
                        };
            } else {
                this.__cache_E58KymdR4N1MwWli7VE7lk = __cache_E58KymdR4N1MwWli7VE7lk;
            }
            
            return go;
        }
        
        /// <summary>
        /// Routes the cache entry found under its key through __WITH__ so immutable contexts get a
        /// copy.
        /// </summary>
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values) {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple<string>, (VL.Stride.Shaders.ShaderFX.SetVar<System.Single> Output,VL.Stride.Shaders.ShaderFX.InputValue<System.Single> VariablePropertyKey)>>(values, "__cache_E58KymdR4N1MwWli7VE7lk", ref __cache_E58KymdR4N1MwWli7VE7lk));
        }
        
        /// <summary>
        /// Only the cache key is known here. Any other key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key) {
            switch (key)
            {
                case "__cache_E58KymdR4N1MwWli7VE7lk": return __cache_E58KymdR4N1MwWli7VE7lk;
            }
            
            return null;
        }
    }
}
