/*
 * A stateful node that, on each Update, assigns a render group to a Stride entity and optionally
 * to what the Sequence Expand operation collects from it through GetChildren, then passes the
 * entity through unchanged. Create or CreateDefault must run before Update; they set up three
 * Changed_P trackers that remember the previous entity, render group and include-children flag.
 * Update applies the group only when the entity is assigned and one of those inputs changed or
 * Refresh is true. In an immutable node context Update and __WITH__ return a modified copy rather
 * than mutating. Dispose releases the trackers and the cache manager.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Diagnostics;
namespace _VL_Stride_Engine_.Stride.Models
{
    [System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="DwUcVp9udo2HdchZsHh6ny")]
    [VL.Core.Import.Name("SetRenderGroup")]
    [VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor)]
    public sealed class SetRenderGroup_P : VL.Core.PatchedObject<SetRenderGroup_P>, IDisposable
    {
        
        /// <summary>
        /// Per-thread marker for the instance CreateDefault is currently building; non-null only
        /// inside that call, so a nested CreateDefault on the same thread can be detected.
        /// </summary>
        [ThreadStatic()]
        private static SetRenderGroup_P @__instanceBeingConstructed__;
        
        [
        global::VL.Core.CompilerServices.CreateNewAttribute(), 
        global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="SVVophsWM1TOy8ha24cRqs"), 
        global::VL.Core.CompilerServices.ShowCategoryAttribute(true), 
        global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Constructor)
        ]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        public static SetRenderGroup_P Create([global::VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // The context is tagged with this definition before construction, so the instance and
            // the sub-contexts made in __Create__ refer to this node.
            Node_Context = Node_Context.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "DwUcVp9udo2HdchZsHh6ny");
            // The instance gets a fresh identity; __Create__ then fills its trackers and returns
            // the same object.
            var instance = new SetRenderGroup_P(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [
        global::VL.Core.CompilerServices.CreateDefaultAttribute(), 
        global::VL.AppServices.CompilerServices.ElementAttribute(), 
        global::VL.Core.CompilerServices.ShowCategoryAttribute(true), 
        global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Constructor)
        ]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        public static SetRenderGroup_P CreateDefault()
        {
            // A second CreateDefault on the same thread while one is still in progress would
            // recurse without end, so the instance under construction is handed to ReportRecursive
            // instead.
            if (__instanceBeingConstructed__ != null)
            {
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try
            {
                __instanceBeingConstructed__ = new SetRenderGroup_P(VL.Core.NodeContext.CurrentRoot.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "DwUcVp9udo2HdchZsHh6ny"), VL.Core.PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that an exception during construction cannot leave the
                // guard set and make every later CreateDefault on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [
        global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="GoeyWSoWa5CNMaa5UxCMys"), 
        global::VL.Core.CompilerServices.ShowCategoryAttribute(true), 
        global::VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Constructor)
        ]
        [return: global::VL.Core.Import.Pin(Name="State Output", IsState=true)]
        public SetRenderGroup_P Update([global::VL.Core.Import.Pin(Name="Input")] global::Stride.Engine.Entity Input_In, [global::VL.Core.Import.Pin(Name="Render Group")] global::Stride.Rendering.RenderGroup Render_Group_In, [global::VL.AppServices.CompilerServices.SerializedDefaultValue("True", false), global::VL.Core.Import.Pin(Name="Include Children")] bool Include_Children_In, [global::VL.Core.Import.Pin(Name="Refresh")] bool Refresh_In, [global::VL.Core.Import.Pin(Name="Output")] out global::Stride.Engine.Entity Output_Out)
        {
            var nodeContext = this.__GetContext__();
            var input = Input_In;
            // isAssigned gates all work below: when the entity is null the group is never applied,
            // whatever the other pins say.
            _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Input_In, out var isAssigned, out var isNotAssigned);
            var input2 = Input_In;
            _CoreLibBasics_.Control.Changed_P<global::Stride.Engine.Entity> row;
            var output0 = __p_SJMvUnB1QpXOvmsg8Syqgh;
            // Each tracker's Update returns the tracker to keep (row) plus a changed flag; row is
            // stored back at the end of Update, otherwise the next call would compare against the
            // stale previous value.
            row = output0.Update(input2, out var changed, out var unchanged);
            var input3 = Render_Group_In;
            _CoreLibBasics_.Control.Changed_P<global::Stride.Rendering.RenderGroup> row2;
            var output2 = __p_VZJodtfuBVOPtTLVJNC3X1;
            row2 = output2.Update(input3, out var changed2, out var unchanged2);
            var input4 = Include_Children_In;
            _CoreLibBasics_.Control.Changed_P<bool> row3;
            var output3 = __p_VqiSZH5YrOMPifDMtY1jMX;
            row3 = output3.Update(input4, out var changed3, out var unchanged3);
            var input5 = Refresh_In;
            // The trigger is built as ((entityChanged OR groupChanged) OR childrenChanged) OR
            // Refresh.
            _CoreLibBasics_.Primitive.Boolean._Operations_.OR(changed, changed2, out var result);
            _CoreLibBasics_.Primitive.Boolean._Operations_.OR(result, changed3, out result);
            _CoreLibBasics_.Primitive.Boolean._Operations_.OR(result, input5, out result);
            // Only an assigned entity can fire. Example: same entity and group, Include Children
            // switched from true to false: changed3 is true, so result2 is true and only the top
            // entity is set; its children keep whatever group they already had.
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(isAssigned, result, out var result2);
            var renderGroup = Render_Group_In;
            var entity = Input_In;
            var includeChildren = Include_Children_In;
            // The cache manager is null after __Create__ or __CreateDefault__ and is created here
            // on the first Update.
            var cacheProvider = __cache_Gz4qfCIbRDlLSN6aVvyp0e;
            if (cacheProvider is null)
            {
                cacheProvider = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple, System.ValueTuple>(System.ValueTuple.Create());
            }
            // The cache is keyed on an empty tuple, so re-running depends on result2 and on what
            // InputsChanged reports for that empty key.
            var currentInputs = System.ValueTuple.Create();
            var results = cacheProvider.Outputs;
            if (result2 || cacheProvider.InputsChanged(currentInputs))
            {
                // Wraps the single entity into a one-element sequence so both branches below
                // iterate the same way.
                _VL_Collections_.Collections.Sequence._Operations_.FromValue(entity, out var list);
                IEnumerable<global::Stride.Engine.Entity> list4;
                if (includeChildren)
                {
                    // The children lookup can run later, while the foreach below enumerates, so
                    // the lambda makes this node's app host current if none is, for the duration
                    // of each GetChildren call.
                    _VL_Collections_.Collections.Sequence._Operations_.Expand(list, (global::Stride.Engine.Entity value) => { using(global::VL.Core.AppHost.Frame appHostFrame = this.__GetAppHost__().MakeCurrentIfNone()) { return global::Stride.Engine.EntityExtensions.GetChildren(value); } }, out var list2);
                    list4 = list2;
                }
                else
                {
                    list4 = list;
                }
                var num = 0;
                // The sequence is consumed right here, so every collected entity is visited before
                // the cache is updated.
                foreach (var item in list4)
                {
                    // Called once per collected entity, with the same render group for all of
                    // them; what it does for each entity is decided inside TrySetRenderGroup.
                    _VL_Stride_Engine_.Stride.Models.SetRenderGroup._Operations_.TrySetRenderGroup(item, renderGroup);
                    num++;
                }
                results = System.ValueTuple.Create();
                // Records the (empty) results; the returned manager replaces the local one and is
                // what gets stored in the field below.
                cacheProvider = cacheProvider.Update(currentInputs, nodeContext.IsImmutable, false, null, results);
            }
            else
            {
                // No new results on this path; the call's return value is not kept, so the
                // existing manager stays in place.
                cacheProvider.Update(currentInputs, nodeContext.IsImmutable, false);
            }
            // The output is always the input entity as given, whether or not a group was applied
            // and even when it is null.
            Output_Out = input;
            var result3 = this;
            // Immutable context: a new instance is made only if some tracker or the cache differs
            // from the stored one; if all are equal the same object is returned. Mutable context:
            // the fields are overwritten in place.
            if (this.__GetContext__().IsImmutable)
            {
                if (!(object.Equals(row, __p_SJMvUnB1QpXOvmsg8Syqgh) && object.Equals(row2, __p_VZJodtfuBVOPtTLVJNC3X1) && object.Equals(row3, __p_VqiSZH5YrOMPifDMtY1jMX) && object.Equals(cacheProvider, __cache_Gz4qfCIbRDlLSN6aVvyp0e)))
                {
                    result3 = new SetRenderGroup_P(this)
                    {
                        __p_SJMvUnB1QpXOvmsg8Syqgh = row,
                        __p_VZJodtfuBVOPtTLVJNC3X1 = row2,
                        __p_VqiSZH5YrOMPifDMtY1jMX = row3,
                        __cache_Gz4qfCIbRDlLSN6aVvyp0e = cacheProvider
                    };
                }
            }
            else
            {
                this.__p_SJMvUnB1QpXOvmsg8Syqgh = row;
                this.__p_VZJodtfuBVOPtTLVJNC3X1 = row2;
                this.__p_VqiSZH5YrOMPifDMtY1jMX = row3;
                this.__cache_Gz4qfCIbRDlLSN6aVvyp0e = cacheProvider;
            }
            return result3;
        }
        
        [
        VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Constructor)
        ]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        public SetRenderGroup_P __Create__([global::VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of overflowing during deeply nested creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = Node_Context;
            var output = __p_SJMvUnB1QpXOvmsg8Syqgh;
            // Each tracker gets its own sub-context of this node's context, keyed by an element
            // id, and is created with true as its second argument.
            output = _CoreLibBasics_.Control.Changed_P<global::Stride.Engine.Entity>.Create<__AdaptiveImplementations__UFzEbZy7D3GNY8xnLUU17p>(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "SJJxHbA0UrFGybih5Feqtl"), true);
            var output2 = __p_VZJodtfuBVOPtTLVJNC3X1;
            output2 = _CoreLibBasics_.Control.Changed_P<global::Stride.Rendering.RenderGroup>.Create<__AdaptiveImplementations__UFzEbZy7D3GNY8xnLUU17p>(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "VZJodtfuBVOPtTLVJNC3X1"), true);
            var output3 = __p_VqiSZH5YrOMPifDMtY1jMX;
            output3 = _CoreLibBasics_.Control.Changed_P<bool>.Create<__AdaptiveImplementations__UFzEbZy7D3GNY8xnLUU17p>(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "VquAQO2OwOZPbvWRrV7pHU"), true);
            var result = this;
            __p_SJMvUnB1QpXOvmsg8Syqgh = output;
            __p_VZJodtfuBVOPtTLVJNC3X1 = output2;
            __p_VqiSZH5YrOMPifDMtY1jMX = output3;
            // The cache starts empty; Update creates it lazily on first use.
            __cache_Gz4qfCIbRDlLSN6aVvyp0e = null;
            return result;
        }
        
        [
        VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.Constructor)
        ]
        [return: global::VL.Core.Import.Pin(IsState=true)]
        public SetRenderGroup_P __CreateDefault__()
        {
            var result = this;
            // Same three trackers as __Create__, but built through their CreateDefault, without
            // any sub-context from this node.
            __p_SJMvUnB1QpXOvmsg8Syqgh = _CoreLibBasics_.Control.Changed_P<global::Stride.Engine.Entity>.CreateDefault<__AdaptiveImplementations__UFzEbZy7D3GNY8xnLUU17p>();
            __p_VZJodtfuBVOPtTLVJNC3X1 = _CoreLibBasics_.Control.Changed_P<global::Stride.Rendering.RenderGroup>.CreateDefault<__AdaptiveImplementations__UFzEbZy7D3GNY8xnLUU17p>();
            __p_VqiSZH5YrOMPifDMtY1jMX = _CoreLibBasics_.Control.Changed_P<bool>.CreateDefault<__AdaptiveImplementations__UFzEbZy7D3GNY8xnLUU17p>();
            __cache_Gz4qfCIbRDlLSN6aVvyp0e = null;
            return result;
        }
        
        /// <summary>
        /// Tracks the Input entity between calls and reports whether it changed.
        /// </summary>
        [
        global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="SJJxHbA0UrFGybih5Feqtl", IsAutoGenerated=true, IsManaged=true)
        ]
        public _CoreLibBasics_.Control.Changed_P<global::Stride.Engine.Entity> __p_SJMvUnB1QpXOvmsg8Syqgh;
        
        /// <summary>
        /// Tracks the Render Group input between calls.
        /// </summary>
        [
        global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="VZJodtfuBVOPtTLVJNC3X1", IsAutoGenerated=true, IsManaged=true)
        ]
        public _CoreLibBasics_.Control.Changed_P<global::Stride.Rendering.RenderGroup> __p_VZJodtfuBVOPtTLVJNC3X1;
        
        /// <summary>
        /// Tracks the Include Children flag between calls.
        /// </summary>
        [
        global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="VquAQO2OwOZPbvWRrV7pHU", IsAutoGenerated=true, IsManaged=true)
        ]
        public _CoreLibBasics_.Control.Changed_P<bool> __p_VqiSZH5YrOMPifDMtY1jMX;
        
        /// <summary>
        /// Cache manager for the apply step; null until the first Update.
        /// </summary>
        [
        global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="Gz4qfCIbRDlLSN6aVvyp0e", IsAutoGenerated=true, IsManaged=true)
        ]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple, System.ValueTuple> __cache_Gz4qfCIbRDlLSN6aVvyp0e;
        /// <summary>
        /// The disposal calls sit in a finally block, so each field is passed to
        /// ShieldedDisposeForManagedFields in turn, in reverse order of declaration.
        /// </summary>
        public void Dispose()
        {
            try {
            }
            finally{
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_VqiSZH5YrOMPifDMtY1jMX);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_VZJodtfuBVOPtTLVJNC3X1);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_SJMvUnB1QpXOvmsg8Syqgh);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__cache_Gz4qfCIbRDlLSN6aVvyp0e);
            }
        }
        
        /// <summary>
        /// Interface entry point: makes this node's app host current if none is, so disposal runs
        /// inside a host frame even when called from outside one.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using(global::VL.Core.AppHost.Frame appHostFrame = this.__GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        /// <summary>
        /// Leaves all trackers and the cache null; __Create__ or __CreateDefault__ must run before
        /// Update.
        /// </summary>
        public SetRenderGroup_P()
            :
            base()
        {
        }
        
        public SetRenderGroup_P(VL.Core.NodeContext context, uint identity)
            :
            base(context, identity)
        {
        }
        
        /// <summary>
        /// Copy used by the immutable paths: the new instance shares the same tracker and cache
        /// references as the original.
        /// </summary>
        public SetRenderGroup_P(SetRenderGroup_P other)
            :
            base((VL.Core.PatchedObject)other)
        {
            __p_SJMvUnB1QpXOvmsg8Syqgh = other.__p_SJMvUnB1QpXOvmsg8Syqgh;
            __p_VZJodtfuBVOPtTLVJNC3X1 = other.__p_VZJodtfuBVOPtTLVJNC3X1;
            __p_VqiSZH5YrOMPifDMtY1jMX = other.__p_VqiSZH5YrOMPifDMtY1jMX;
            __cache_Gz4qfCIbRDlLSN6aVvyp0e = other.__cache_Gz4qfCIbRDlLSN6aVvyp0e;
        }
        
        /// <summary>
        /// Reads each field's new value from the dictionary by key, keeping the current field value
        /// when a key is absent, then applies the four values through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_SJJxHbA0UrFGybih5Feqtl", ref __p_SJMvUnB1QpXOvmsg8Syqgh), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_VZJodtfuBVOPtTLVJNC3X1", ref __p_VZJodtfuBVOPtTLVJNC3X1), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_VquAQO2OwOZPbvWRrV7pHU", ref __p_VqiSZH5YrOMPifDMtY1jMX), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_Gz4qfCIbRDlLSN6aVvyp0e", ref __cache_Gz4qfCIbRDlLSN6aVvyp0e));
        }

        /// <summary>
        /// Follows the same rule as the end of Update: a copy in an immutable context only when
        /// some value differs from the current field, otherwise in-place assignment and the same
        /// instance returned.
        /// </summary>
        internal SetRenderGroup_P __WITH__(_CoreLibBasics_.Control.Changed_P<global::Stride.Engine.Entity> __p_SJMvUnB1QpXOvmsg8Syqgh, _CoreLibBasics_.Control.Changed_P<global::Stride.Rendering.RenderGroup> __p_VZJodtfuBVOPtTLVJNC3X1, _CoreLibBasics_.Control.Changed_P<bool> __p_VqiSZH5YrOMPifDMtY1jMX, VL.AppServices.CompilerServices.Intrinsics.CacheManager<System.ValueTuple, System.ValueTuple> __cache_Gz4qfCIbRDlLSN6aVvyp0e)
        {
            var result = this;
            if (this.__GetContext__().IsImmutable)
            {
                if (!(object.Equals(__p_SJMvUnB1QpXOvmsg8Syqgh, this.__p_SJMvUnB1QpXOvmsg8Syqgh) && object.Equals(__p_VZJodtfuBVOPtTLVJNC3X1, this.__p_VZJodtfuBVOPtTLVJNC3X1) && object.Equals(__p_VqiSZH5YrOMPifDMtY1jMX, this.__p_VqiSZH5YrOMPifDMtY1jMX) && object.Equals(__cache_Gz4qfCIbRDlLSN6aVvyp0e, this.__cache_Gz4qfCIbRDlLSN6aVvyp0e)))
                {
                    result = new SetRenderGroup_P(this)
                    {
                        __p_SJMvUnB1QpXOvmsg8Syqgh = __p_SJMvUnB1QpXOvmsg8Syqgh,
                        __p_VZJodtfuBVOPtTLVJNC3X1 = __p_VZJodtfuBVOPtTLVJNC3X1,
                        __p_VqiSZH5YrOMPifDMtY1jMX = __p_VqiSZH5YrOMPifDMtY1jMX,
                        __cache_Gz4qfCIbRDlLSN6aVvyp0e = __cache_Gz4qfCIbRDlLSN6aVvyp0e
                    };
                }
            }
            else
            {
                this.__p_SJMvUnB1QpXOvmsg8Syqgh = __p_SJMvUnB1QpXOvmsg8Syqgh;
                this.__p_VZJodtfuBVOPtTLVJNC3X1 = __p_VZJodtfuBVOPtTLVJNC3X1;
                this.__p_VqiSZH5YrOMPifDMtY1jMX = __p_VqiSZH5YrOMPifDMtY1jMX;
                this.__cache_Gz4qfCIbRDlLSN6aVvyp0e = __cache_Gz4qfCIbRDlLSN6aVvyp0e;
            }
            return result;
        }
        
        /// <summary>
        /// Returns the field matching the key; any unknown key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if ("__p_SJJxHbA0UrFGybih5Feqtl" == key)
                return __p_SJMvUnB1QpXOvmsg8Syqgh;
            if ("__p_VZJodtfuBVOPtTLVJNC3X1" == key)
                return __p_VZJodtfuBVOPtTLVJNC3X1;
            if ("__p_VquAQO2OwOZPbvWRrV7pHU" == key)
                return __p_VqiSZH5YrOMPifDMtY1jMX;
            if ("__cache_Gz4qfCIbRDlLSN6aVvyp0e" == key)
                return __cache_Gz4qfCIbRDlLSN6aVvyp0e;
            return null;
        }
    }
}
