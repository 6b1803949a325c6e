/*
 * Keeps a GPU texture whose size and pixel format follow the inputs, and writes the current input
 * value into it on each update. Update adapts the input through the Graphics data holder to get a
 * data provider. It then uses TextureCache, keyed on (Size, Format), to rebuild the texture
 * through three looked-up nodes, but only when that key changes or Recreate is set. After that it
 * runs a SetData node inside a Try region to write the provider's data into the cached texture.
 * Graphics, TextureCache and TryOutput are the state carried between calls and are first set by
 * Create or CreateDefault; in an immutable context any change to them yields a copied instance.
 * Dispose releases all three.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Core.Reactive;
using VL.Model;
using VL.Lib.Basics.Resources;

#pragma warning disable 109
#pragma warning disable 414
#pragma warning disable 1998

namespace _VL_Stride_Graphics_.Stride.Textures
{
    /// <summary>
    /// T is the type of the value written into the texture. In an immutable node context, changed
    /// state goes into a new instance made by the copy constructor; otherwise the fields of this
    /// instance are overwritten.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 335568u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "F1s6QlGyqF5NnwIq9Yu290", Name = "DynamicTexture2D")]
    [VL.Core.CompilerServices.NameAttribute("DynamicTexture2D")]
    [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
    public sealed class DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T> : VL.Core.PatchedObject, IDisposable
    {
        /// <summary>
        /// Factory for a live node: builds the instance with the given context and a fresh
        /// identity, then __Create__ fills Graphics and TryOutput and leaves TextureCache unset.
        /// </summary>
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "F50Kar4OEYwLcHQyoDpFN2", Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        public static DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T> Create([VL.Core.CompilerServices.PinAttribute("Node Context", (VL.Model.PinVisibility)2, false, (VL.Model.PinGroupKind)0, 0)] VL.Core.NodeContext Node_Context)
        {
            var instance = new DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T>(Node_Context, NewIdentity());;
            return instance.__Create__(Node_Context);
        }

        /// <summary>
        /// Factory for the default node context; __CreateDefault__ leaves both TextureCache and
        /// TryOutput at their default values.
        /// </summary>
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        public static DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T> CreateDefault()
        {
            var instance = new DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T>(VL.Core.NodeContext.Default, NewIdentity());;
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// Per-call entry point that returns the instance holding the new state: this one, or a
        /// copy in an immutable context, so callers must keep the returned value. Output_Out is the
        /// texture coming out of the SetData step, and Has_Changed_Out is true on calls where the
        /// texture was rebuilt.
        /// </summary>
        [return: VL.Core.CompilerServices.PinAttribute("State Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "RBINBTHqnEzMUenqerLKbQ", Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        public DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T> Update<AdM>([VL.Core.CompilerServices.PinAttribute("Input", (VL.Model.PinVisibility)0, false, (VL.Model.PinGroupKind)0, 0)] T Input_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("128, 128", false)] [VL.Core.CompilerServices.PinAttribute("Size", (VL.Model.PinVisibility)0, false, (VL.Model.PinGroupKind)0, 0)] global::Stride.Core.Mathematics.Int2 Size_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("R8G8B8A8_UNorm_SRgb", false)] [VL.Core.CompilerServices.PinAttribute("Format", (VL.Model.PinVisibility)0, false, (VL.Model.PinGroupKind)0, 0)] global::Stride.Graphics.PixelFormat Format_In, bool Recreate_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True", false)] [VL.Core.CompilerServices.PinAttribute("Apply", (VL.Model.PinVisibility)0, false, (VL.Model.PinGroupKind)0, 0)] bool Apply_In, [VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, false, (VL.Model.PinGroupKind)0, 0)] out global::Stride.Graphics.Texture Output_Out, out bool Has_Changed_Out)
            where AdM : struct, _VL_Stride_Graphics_.Stride.Utils.IAdaptiveSetGraphicsData<T>
        {
            var nodeContext = this.__GetContext__();
            // With index 0, flag false and doSetInput fixed at 1, the branch below always runs, so
            // Graphics receives Input_In on every call.
            int setInputIndex = 0;
            bool setInputFlag = false;
            int doSetInput = 1;

            var graphicsData = this.Graphics;
            if (doSetInput != 0)
            {
                // SetInput with the AdM adapter returns a GraphicsData value; it is only stored
                // back into the field at the end of Update, together with the result of its
                // Update.
                graphicsData = this.Graphics.SetInput<AdM>(Input_In, setInputIndex, setInputFlag);
            }

            VL.Stride.Graphics.IGraphicsDataProvider dataProvider;
            // The provider from this call is captured by the SetData lambda further down, and
            // updatedGraphics is what gets stored as the new Graphics.
            var updatedGraphics = graphicsData.Update(out dataProvider);

            var inputObject = default(object);
            // The input is boxed so IsAssigned can test it; applied ends up true only when the
            // input is assigned and Apply_In is true. When Apply is false or the input is
            // unassigned, SetData still runs but receives false.
            _CoreLibBasics_.Primitive.Object._Operations_.AsObject<T>(Input_In, out inputObject);

            var isAssigned = default(bool);
            var otherAssignedFlag = default(bool);
            _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(inputObject, out isAssigned, out otherAssignedFlag);

            var applied = default(bool);
            _CoreLibBasics_.Primitive.Boolean._Operations_.AND(isAssigned, Apply_In, out applied);

            var cache = this.TextureCache;
            // The cache is created on first use with an output tuple holding a null texture,
            // because both factories leave TextureCache unset.
            if ((object) cache is null)
            {
                cache = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::Stride.Core.Mathematics.Int2, global::Stride.Graphics.PixelFormat), System.ValueTuple<global::Stride.Graphics.Texture>>(System.ValueTuple.Create<global::Stride.Graphics.Texture>((global::Stride.Graphics.Texture)null));
            }
            // The cache key is the (Size, Format) pair. Going from 128,128 to 256,128 with the
            // same format makes InputsChanged report a change and triggers a rebuild; an identical
            // pair with Recreate false reuses the stored texture.
            var cacheInputs = ((Size_In, Format_In));

            var cacheOutputs = cache.Outputs;
            // Recreate_In forces the rebuild branch even when the key has not changed.
            bool hasChanged = Recreate_In || cache.InputsChanged(cacheInputs);

            var tryState = default(VL.Lib.Control.TryStateful<object>);
            var output = default(global::Stride.Graphics.Texture);
            var tryFlag = default(bool);
            var tryMessage = default(string);

            if (hasChanged)
            {
                // The three helper nodes live as the cache's state, so they are restored here and
                // reused across rebuilds; they are looked up by name and category only when no
                // state exists yet.
                var nodes = VL.AppServices.CompilationHelper.Restore<TextureNodes>(cache.State, nodeContext);
                if (nodes is null)
                {
                    nodes = new TextureNodes();
                    var textureNode = VL.AppServices.CompilationHelper.CreateNodeById(nodeContext, "Texture", "Stride.Graphics.Advanced");
                    nodes.TextureNode = textureNode;

                    var textureDescriptionNode = VL.AppServices.CompilationHelper.CreateNodeById(nodeContext, "TextureDescription", "Stride.Graphics.Advanced");
                    nodes.TextureDescriptionNode = textureDescriptionNode;

                    var textureViewDescriptionNode = VL.AppServices.CompilationHelper.CreateNodeById(nodeContext, "TextureViewDescription", "Stride.Graphics.Advanced");
                    nodes.TextureViewDescriptionNode = textureViewDescriptionNode;
                }
                var usage = default(global::Stride.Graphics.GraphicsResourceUsage);
                // The usage comes from the static TextureUsage, so every instance of this closed
                // type rebuilds with the same value.
                usage = TextureUsage;

                var width = default(int);
                var height = default(int);
                _CoreLibBasics_.Primitive.Int2._Operations_.Split(Size_In, out width, out height);

                var safeWidth = default(int);
                // Width and height each pass through EnsureOne before they reach description
                // inputs 1 and 2. The format goes to input 6 and the usage to input 8.
                _VL_Stride_Runtime_TypeForwards_.Stride.API.Core.Utils._Operations_.EnsureOne<int, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(width, out safeWidth);
                VL.AppServices.CompilationHelper.WritePin<int>(nodes.TextureDescriptionNode.Inputs[1], ref safeWidth);

                var safeHeight = default(int);
                _VL_Stride_Runtime_TypeForwards_.Stride.API.Core.Utils._Operations_.EnsureOne<int, __AdaptiveImplementations__Dky5PMnuvcKN4CxmfNs7Uv>(height, out safeHeight);
                VL.AppServices.CompilationHelper.WritePin<int>(nodes.TextureDescriptionNode.Inputs[2], ref safeHeight);

                VL.AppServices.CompilationHelper.WritePin<global::Stride.Graphics.PixelFormat>(nodes.TextureDescriptionNode.Inputs[6], ref Format_In);
                VL.AppServices.CompilationHelper.WritePin<global::Stride.Graphics.GraphicsResourceUsage>(nodes.TextureDescriptionNode.Inputs[8], ref usage);

                var description = default(global::Stride.Graphics.TextureDescription);
                // The description is read from output 0 only after its input pins are written,
                // then handed to the Texture node as input 0.
                VL.AppServices.CompilationHelper.ReadPin<global::Stride.Graphics.TextureDescription>(nodes.TextureDescriptionNode.Outputs[0], out description);
                VL.AppServices.CompilationHelper.WritePin<global::Stride.Graphics.TextureDescription>(nodes.TextureNode.Inputs[0], ref description);

                // The view description is built from the same Format_In, so the texture and its
                // view share one format; it feeds Texture node input 1.
                VL.AppServices.CompilationHelper.WritePin<global::Stride.Graphics.PixelFormat>(nodes.TextureViewDescriptionNode.Inputs[0], ref Format_In);

                var viewDescription = default(global::Stride.Graphics.TextureViewDescription);
                VL.AppServices.CompilationHelper.ReadPin<global::Stride.Graphics.TextureViewDescription>(nodes.TextureViewDescriptionNode.Outputs[0], out viewDescription);
                VL.AppServices.CompilationHelper.WritePin<global::Stride.Graphics.TextureViewDescription>(nodes.TextureNode.Inputs[1], ref viewDescription);

                // Recreate_In is also forwarded to the Texture node as input 3.
                VL.AppServices.CompilationHelper.WritePin<bool>(nodes.TextureNode.Inputs[3], ref Recreate_In);

                var createdTexture = default(global::Stride.Graphics.Texture);
                VL.AppServices.CompilationHelper.ReadPin<global::Stride.Graphics.Texture>(nodes.TextureNode.Outputs[0], out createdTexture);

                cacheOutputs = System.ValueTuple.Create<global::Stride.Graphics.Texture>(createdTexture);
                // The rebuilt texture and the nodes become the cache's new outputs and state, and
                // the returned cache is the one kept. The else branch only records the key, so the
                // previous texture stays as the output.
                cache = cache.Update(cacheInputs, nodeContext.IsImmutable, false, (object) nodes, cacheOutputs);
            }
            else
            {
                cache.Update(cacheInputs, nodeContext.IsImmutable, false);
            }

            var cachedTexture = default(global::Stride.Graphics.Texture);
            // This is the freshly rebuilt texture on a change call, otherwise the texture from the
            // last rebuild.
            cachedTexture = cacheOutputs.Item1;

            var tryInputFlag = false;

            // The registry is captured once so that each lambda below runs with it made current
            // when no registry is current.
            var fallbackRegistry = VL.Core.ServiceRegistry.CurrentOrGlobal;
            // Try region with SetDataState as its inner state. The first lambda creates that
            // state, with a SetData node on its own sub-context; the second restores it and
            // updates SetData. cachedTexture is also passed directly to the Try helper.
            _VL_CoreLib_Experimental_.Control.Try__1_Output._Operations_.Update_H<object, global::Stride.Graphics.Texture>(this.TryOutput, () =>
            {
                using (fallbackRegistry.MakeCurrentIfNone())
                {
                    var newState = new SetDataState();
                    var setData = SetData.Create(nodeContext.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "IItXoCvzYKaXelbrQkE1be", 335968u));
                    newState.SetDataNode = setData;
                    return newState;
                }
            }, (object s_33) =>
            {
                using (fallbackRegistry.MakeCurrentIfNone())
                {
                    var state = VL.AppServices.CompilationHelper.Restore<SetDataState>(s_33, nodeContext);
                    int arraySlice = 0;
                    int mipSlice = 0;
                    var setDataOutput = default(global::Stride.Graphics.Texture);
                    // SetData writes the provider's data into the cached texture at array slice 0
                    // and mip slice 0, gated by applied; its output texture is what the Try region
                    // returns.
                    var updatedSetData = state.SetDataNode.Update(cachedTexture, dataProvider, arraySlice, mipSlice, null!, applied, out setDataOutput);

                    // The inner state is copied only when SetData returned a different node than
                    // the stored one; otherwise the restored state object is returned unchanged.
                    if (base.__GetContext__().IsImmutable)
                    {
                        //structural immutability in the backend
                        SetDataState immutableState;
                        if (System.Collections.Generic.EqualityComparer<SetData>.Default.Equals(updatedSetData, state.SetDataNode))
                        {
                            immutableState = state;
                        }
                        else
                        {
                            immutableState = new SetDataState(state);
                            immutableState.SetDataNode = updatedSetData;
                        }
                        state = immutableState;
                    }
                    else
                    {
                        //intrinsic state is always mutable
                        state.SetDataNode = updatedSetData;
                    }

                    // The Try helper receives the state, typed as object, paired with the texture
                    // from SetData.
                    return System.Tuple.Create<object, global::Stride.Graphics.Texture>((object) state, setDataOutput);
                }
            }, cachedTexture, tryInputFlag, out tryState, out output, out tryFlag, out tryMessage);

            // Output is the Try region's texture result rather than cachedTexture itself.
            Output_Out = output;
            Has_Changed_Out = hasChanged;
            var instance = this;
            if (this.__GetContext__().IsImmutable)
            {
                //structural immutability in the backend
                DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T> immutableInstance;
                // This instance is reused only when all three state values compare equal to the
                // current fields; any difference produces a copy carrying the new Graphics, cache
                // and Try state.
                if (System.Collections.Generic.EqualityComparer<_VL_Stride_Graphics_.Stride.Utils.GraphicsData_Jyp9mYJHExJNVTwXieAIds<T>>.Default.Equals(updatedGraphics, this.Graphics) && System.Collections.Generic.EqualityComparer<VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::Stride.Core.Mathematics.Int2, global::Stride.Graphics.PixelFormat), System.ValueTuple<global::Stride.Graphics.Texture>>>.Default.Equals(cache, this.TextureCache) && System.Collections.Generic.EqualityComparer<VL.Lib.Control.TryStateful<object>>.Default.Equals(tryState, this.TryOutput))
                {
                    immutableInstance = this;
                }
                else
                {
                    immutableInstance = new DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T>(this);
                    immutableInstance.Graphics = updatedGraphics;
                    immutableInstance.TextureCache = cache;
                    immutableInstance.TryOutput = tryState;
                }

                instance = immutableInstance;
            }
            else
            {
                //intrinsic state is always mutable
                this.Graphics = updatedGraphics;
                this.TextureCache = cache;
                this.TryOutput = tryState;
            }
            return instance;
        }

        /// <summary>
        /// Adapted input state; replaced on every Update by the value that its own Update returns.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 335897u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "AIfz6dGmqAbGBw0A8arNo3", Name = "GraphicsData", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Stride_Graphics_.Stride.Utils.GraphicsData_Jyp9mYJHExJNVTwXieAIds<T> Graphics;

        /// <summary>
        /// Null until the first Update; its state is a TextureNodes object and its single output is
        /// the texture built for the current (Size, Format).
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 335589u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "U1TQz7qmiD9L6PE7IS5DEb", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::Stride.Core.Mathematics.Int2, global::Stride.Graphics.PixelFormat), System.ValueTuple<global::Stride.Graphics.Texture>> TextureCache;

        /// <summary>
        /// State of the Try region; its inner state object is a SetDataState.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 335928u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "VlfTcIkFbI6Kod92CT4vJK", Name = "Try (1 Output)", IsManaged = true, IsAutoGenerated = true)]
        public VL.Lib.Control.TryStateful<object> TryOutput;
        /// <summary>
        /// EnsureSufficientExecutionStack throws when the stack is nearly exhausted, before any
        /// child is created. The sub-context ids match the element ids on the Graphics and
        /// TryOutput fields.
        /// </summary>
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        public DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T> __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", (VL.Model.PinVisibility)2, false, (VL.Model.PinGroupKind)0, 0)] VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var context = Node_Context;
            var graphics = _VL_Stride_Graphics_.Stride.Utils.GraphicsData_Jyp9mYJHExJNVTwXieAIds<T>.Create(context.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "AIfz6dGmqAbGBw0A8arNo3", 335897u));
            var tryOutput = default(VL.Lib.Control.TryStateful<object>);
            _VL_CoreLib_Experimental_.Control.Try__1_Output._Operations_.Create_H<object>(context.CreateSubContext("Dky5PMnuvcKN4CxmfNs7Uv", "VlfTcIkFbI6Kod92CT4vJK", 335928u), out tryOutput);
            var instance = this;
            instance.Graphics = graphics;
            instance.TryOutput = tryOutput;
            instance.TextureCache = default;
            return instance;
        }

        /// <summary>
        /// Default setup without a context: only Graphics is created, and TryOutput stays at its
        /// default until an Update replaces it.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        public DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T> __CreateDefault__()
        {
            var _ = VL.Core.NodeContext.Default;
            var instance = this;
            var graphics = _VL_Stride_Graphics_.Stride.Utils.GraphicsData_Jyp9mYJHExJNVTwXieAIds<T>.CreateDefault();
            instance.Graphics = graphics;
            instance.TextureCache = default;
            instance.TryOutput = default;
            return instance;
        }

        /// <summary>
        /// Makes this instance's service registry current if none is, so that disposing the
        /// children runs under it.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            using (var scope = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// The try block is empty; disposal sits in finally, and each field is handed to
        /// ShieldedDisposeForManagedFields, including TextureCache, which is still null if Update
        /// never ran.
        /// </summary>
        public void Dispose()
        {
            var _ = this.__GetContext__();
            try
            {
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.Graphics);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.TextureCache);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.TryOutput);
            }
        }

        /// <summary>
        /// Cache state holding the three helper nodes. The copy constructor shares the node
        /// references instead of duplicating the nodes, and Dispose hands all three to
        /// ShieldedDisposeForManagedFields.
        /// </summary>
        [System.Serializable]
        private sealed class TextureNodes : IDisposable
        {
            public TextureNodes()
            {
            }

            public TextureNodes(DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T>.TextureNodes other)
            {
                this.TextureNode = other.TextureNode;
                this.TextureDescriptionNode = other.TextureDescriptionNode;
                this.TextureViewDescriptionNode = other.TextureViewDescriptionNode;
            }
            [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 335626u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "MZLBPBbtLsGL0fcu7BYsv6", Name = "Texture", IsManaged = true, IsAutoGenerated = true, NodeName = "Texture", NodeCategory = "Stride.Graphics.Advanced")]
            public VL.Core.IVLNode TextureNode;

            [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 335665u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "DnlcBKi2TfNLg4F80V1uT0", Name = "TextureDescription", IsManaged = true, IsAutoGenerated = true, NodeName = "TextureDescription", NodeCategory = "Stride.Graphics.Advanced")]
            public VL.Core.IVLNode TextureDescriptionNode;

            [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 335724u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "Tv8BtFk8WOFNQyGQdcJ6nN", Name = "TextureViewDescription", IsManaged = true, IsAutoGenerated = true, NodeName = "TextureViewDescription", NodeCategory = "Stride.Graphics.Advanced")]
            public VL.Core.IVLNode TextureViewDescriptionNode;
            void System.IDisposable.Dispose()
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.TextureNode);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.TextureDescriptionNode);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.TextureViewDescriptionNode);
            }
        }

        /// <summary>
        /// Builds a variant of this instance from a name-to-value map. Each key is a prefix
        /// followed by a field's persistent id, and a missing key keeps the current field value;
        /// the values are then applied through __WITH__.
        /// </summary>
        protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<global::System.String, global::System.Object> values)
        {
            return this.__WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Stride_Graphics_.Stride.Utils.GraphicsData_Jyp9mYJHExJNVTwXieAIds<T>>(values, "__p_AIfz6dGmqAbGBw0A8arNo3", ref this.Graphics), (VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::Stride.Core.Mathematics.Int2, global::Stride.Graphics.PixelFormat), System.ValueTuple<global::Stride.Graphics.Texture>>>(values, "__cache_U1TQz7qmiD9L6PE7IS5DEb", ref this.TextureCache)!), (VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Lib.Control.TryStateful<object>>(values, "__p_VlfTcIkFbI6Kod92CT4vJK", ref this.TryOutput)!));
        }

        /// <summary>
        /// Applies the same rule as the end of Update: in an immutable context it returns this if
        /// all three values equal the fields, otherwise a copy carrying them; in a mutable context
        /// it overwrites the fields and returns this.
        /// </summary>
        internal DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T> __WITH__(_VL_Stride_Graphics_.Stride.Utils.GraphicsData_Jyp9mYJHExJNVTwXieAIds<T> graphics, VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::Stride.Core.Mathematics.Int2, global::Stride.Graphics.PixelFormat), System.ValueTuple<global::Stride.Graphics.Texture>> textureCache, VL.Lib.Control.TryStateful<object> tryOutput)
        {
            var instance = this;
            if (this.__GetContext__().IsImmutable)
            {
                //structural immutability in the backend
                DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T> immutableInstance;
                if (System.Collections.Generic.EqualityComparer<_VL_Stride_Graphics_.Stride.Utils.GraphicsData_Jyp9mYJHExJNVTwXieAIds<T>>.Default.Equals(graphics, this.Graphics) && System.Collections.Generic.EqualityComparer<VL.AppServices.CompilerServices.Intrinsics.CacheManager<(global::Stride.Core.Mathematics.Int2, global::Stride.Graphics.PixelFormat), System.ValueTuple<global::Stride.Graphics.Texture>>>.Default.Equals(textureCache, this.TextureCache) && System.Collections.Generic.EqualityComparer<VL.Lib.Control.TryStateful<object>>.Default.Equals(tryOutput, this.TryOutput))
                {
                    immutableInstance = this;
                }
                else
                {
                    immutableInstance = new DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T>(this);
                    immutableInstance.Graphics = graphics;
                    immutableInstance.TextureCache = textureCache;
                    immutableInstance.TryOutput = tryOutput;
                }

                instance = immutableInstance;
            }
            else
            {
                //intrinsic state is always mutable
                this.Graphics = graphics;
                this.TextureCache = textureCache;
                this.TryOutput = tryOutput;
            }
            return instance;
        }


        /// <summary>
        /// Parameterless constructor that leaves every field at its default value.
        /// </summary>
        public DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290()
            : base()
        {
        }

        /// <summary>
        /// Used by both factories; field setup happens afterwards in __Create__ or
        /// __CreateDefault__.
        /// </summary>
        public DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290(VL.Core.NodeContext context, uint identity) 
            : base(context, identity)
        {
        }

        /// <summary>
        /// The copy shares the three field references with other, so the copy and the original
        /// point at the same GraphicsData, cache and Try state until one of them is reassigned.
        /// </summary>
        public DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290(DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T> other) 
            : base(other)
        {
            this.Graphics = other.Graphics;
            this.TextureCache = other.TextureCache;
            this.TryOutput = other.TryOutput;
        }

        /// <summary>
        /// Static usage for rebuilt textures, deserialized from "Dynamic"; because it is only read
        /// during a rebuild, changing it affects only textures created afterwards.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 335617u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "FeDltGaW8q0PR4B9HXFXXn", Name = "__slot_FeDltGaW8q0PR4B9HXFXXn")]
        public static global::Stride.Graphics.GraphicsResourceUsage TextureUsage = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.GraphicsResourceUsage>("Dynamic", false, "Dky5PMnuvcKN4CxmfNs7Uv", "FeDltGaW8q0PR4B9HXFXXn");

        /// <summary>
        /// Inner state of the Try region, holding the SetData node. The copy constructor supports
        /// the immutable path in Update, and Dispose hands the node to
        /// ShieldedDisposeForManagedFields.
        /// </summary>
        [System.Serializable]
        private sealed class SetDataState : IDisposable
        {
            public SetDataState()
            {
            }

            public SetDataState(DynamicTexture2D_F1s6QlGyqF5NnwIq9Yu290<T>.SetDataState other)
            {
                this.SetDataNode = other.SetDataNode;
            }
            [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 335968u, DocumentId = "Dky5PMnuvcKN4CxmfNs7Uv", PersistentId = "IItXoCvzYKaXelbrQkE1be", Name = "SetData", IsManaged = true, IsAutoGenerated = true)]
            public SetData SetDataNode;
            void System.IDisposable.Dispose()
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.SetDataNode);
            }
        }
    }
}
