/*
 * Renders one texture over another into a new texture on each call: the Input texture is drawn as
 * a fullscreen background, and the Source texture as an alpha-blended quad placed by the
 * Transformation and Anchor. The two are grouped and rendered into a target of the requested Size.
 * Create or CreateDefault must run first, because Update only calls Update on child renderer
 * states held in instance fields. Each Update either writes those fields in place or, when the
 * node context is immutable, returns a copy carrying the new child states, so callers must keep
 * the returned instance. Dispose releases the child states, and __With__, __WITH__ and
 * __ReadProperty__ expose the same fields by key.
 */
namespace _VL_Stride_Rendering_TextureFX_.Stride.Textures.Utils
{
    using System;
    using System.Collections.Generic;
    using static System.Math;
    using VL.AppServices;
    using VL.AppServices.CompilerServices;
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Core.Import;
    using NameAttribute = VL.Core.Import.NameAttribute;
    using SmellAttribute = VL.Core.Import.SmellAttribute;
    using PinAttribute = VL.Core.Import.PinAttribute;
    using VL.Core.Utils;
    using VL.Lib.Basics.Imaging;
    using VL.Lib.Collections;
    using VL.Lib.Mathematics;
    
    #pragma warning disable 109
    
    /// <summary>
    /// Holds the child renderer states for one insert operation; Update threads them through each
    /// call and replaces them with the values each child's Update returns.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "PkWci7rbGwiYFTEKtQRy30")]
    [Name("InsertCore")]
    [Smell(SymbolSmell.Internal)]
    public sealed class InsertCore_P : PatchedObject<InsertCore_P>, IDisposable
    {
        /// <summary>
        /// Marks the instance that CreateDefault is currently building on this thread, so a
        /// re-entrant call on the same thread is caught; being thread-static, construction running
        /// on other threads does not trip it.
        /// </summary>
        [ThreadStatic]
        private static InsertCore_P? __instanceBeingConstructed__;
        
        /// <summary>
        /// Builds a fully wired instance: the context is tagged with this definition's ids, a fresh
        /// identity is taken, and __Create__ then creates every child state under sub-contexts of
        /// that context.
        /// </summary>
        [CreateNew]
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "RJxcOhB9YmvPBAR2HewLGe")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static InsertCore_P Create([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Tagging happens before construction so that both the instance and the sub-contexts
            // made in __Create__ derive from the tagged context.
            Node_Context = Node_Context
             .WithDefinitionId("BzGvoB2aLhzP7WO4jVw5sI", "PkWci7rbGwiYFTEKtQRy30");
            var @as = new InsertCore_P(Node_Context, PatchedObject.NewIdentity());
            return @as.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Builds a default instance under the current root context, without a caller-supplied
        /// context.
        /// </summary>
        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static InsertCore_P CreateDefault()
        {
            // If this thread is already inside CreateDefault, for example because a child's
            // default creation led back here, the half-built instance goes to ReportRecursive
            // instead of being built again.
            if(__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            // The finally clears the marker even when __CreateDefault__ throws, so a failed
            // construction does not make every later call on this thread look recursive.
            try
            {
                var Node_Context = NodeContext.CurrentRoot
                     .WithDefinitionId("BzGvoB2aLhzP7WO4jVw5sI", "PkWci7rbGwiYFTEKtQRy30");
                return (__instanceBeingConstructed__ = new InsertCore_P(Node_Context, PatchedObject.NewIdentity()))
                     .__CreateDefault__();
            }
            finally { __instanceBeingConstructed__ = null; }
        }
        
        /// <summary>
        /// Runs in a fixed order: a background renderer from Input, a foreground quad from Source,
        /// placement of that quad in a common space, a two-item group, and finally the render
        /// texture whose produced texture becomes Output. Each child state is read from its field,
        /// updated, and stored again in the branch at the end.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "RUKd8IhW6SjMVcDMfskG98")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(Name = "State Output", IsState = true)]
        public InsertCore_P Update([Pin(Name = "Input")] global::Stride.Graphics.Texture Input_In, [Pin(Name = "Source")] global::Stride.Graphics.Texture Source_In, [SerializedDefaultValue("1280, 720", false)][Pin(Name = "Size")] global::Stride.Core.Mathematics.Int2 Size_In, [SerializedDefaultValue("1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1", false)][Pin(Name = "Transformation")] global::Stride.Core.Mathematics.Matrix Transformation_In, [SerializedDefaultValue("TopLeft", false)][Pin(Name = "Anchor")] RectangleAnchor Anchor_In, [Pin(Name = "Output")] out global::Stride.Graphics.Texture Output_Out)
        {
            #pragma warning disable 219
            // Size mode and common space come from public static slots, so every instance uses the
            // same values and a change to either affects all of them.
            SizeMode SizeMode_Input = __slot_O70RvGk5hwsMtH0w1AucCk;
            VL.Stride.Rendering.CommonSpace CommonSpace_Input = __slot_BTjivGMqVKdMhhUNjq5gR4;
            // The background uses the Input texture with the default matrix, color and state
            // descriptions; the sampler declaration is passed as null and the sample mode as its
            // default.
            global::Stride.Graphics.Texture __Texture = Input_In;
            _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.FullscreenQuadRenderer_P __fullscreenQuad = __p_BsbKwEiAN3hMmtGwgaNMPr;
            global::Stride.Core.Mathematics.Matrix __TextureTransform = __v_Ea5ZZ52PtQkLKIR6gjxNKa;
            VL.Stride.Shaders.ShaderFX.DeclSampler __Pin_Input = null;
            VL.Stride.Shaders.ShaderFX.SampleMode __Type = default;
            // Each state description is created fresh on every call rather than kept in a field.
            global::Stride.Graphics.BlendStateDescription __BlendState = _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.BlendStateDescription._Operations_.CreateDefault_H();
            global::Stride.Core.Mathematics.Color4 __Color = __v_GC0RON1WOIbOVsfPhd471Z;
            global::Stride.Graphics.RasterizerStateDescription __RasterizerState = _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.RasterizerStateDescription._Operations_.CreateDefault_H();
            global::Stride.Graphics.DepthStencilStateDescription __DepthStencilState = _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.DepthStencilStateDescription._Operations_.CreateDefault_H();
            _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C __ReturnValue;
            // The returned state replaces the local so that the store or clone at the end keeps
            // the updated fullscreen quad.
            __fullscreenQuad = __fullscreenQuad.Update(__TextureTransform, __Texture, __Pin_Input, __Type, __BlendState, __Color, __RasterizerState, __DepthStencilState, out __ReturnValue);
            global::Stride.Rendering.IGraphicsRendererBase __background = __ReturnValue;
            // The foreground takes Source with the caller's Transformation and Anchor, whose pin
            // defaults are the identity matrix and TopLeft.
            global::Stride.Core.Mathematics.Matrix __Transformation = Transformation_In;
            global::Stride.Graphics.Texture __Texture_1 = Source_In;
            global::Stride.Graphics.BlendStateDescription __BlendState_1;
            // Alpha blending lets transparent parts of Source show the background through.
            _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.BlendStateDescription._Operations_.AlphaBlend(out __BlendState_1);
            RectangleAnchor __Anchor = Anchor_In;
            _VL_Stride_Rendering_.Stride.Models.Meshes.QuadRenderer_P __quad = __p_UyLQJepADZcNRMvPF7rjRJ;
            // The color stream is a copy of the static white (1, 1, 1, 1) value combined with this
            // instance's monadic value, which __Create__ or __CreateDefault__ sets up.
            VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Color4> __Stream = CompilationHelper.CopyAndReturn<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Color4>, global::Stride.Core.Mathematics.Color4>(__v_KR2KZqHlPTqLIfXVUpWoQX, __monadicValue_KR2KZqHlPTqLIfXVUpWoQX);
            global::Stride.Core.Mathematics.Matrix __TextureTransform_1 = __v_NWRrSaz1Gk2NgV7QMDk8xM;
            global::Stride.Graphics.SamplerState __Sampler = null;
            global::Stride.Graphics.RasterizerStateDescription __RasterizerState_1 = _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.RasterizerStateDescription._Operations_.CreateDefault_H();
            global::Stride.Graphics.DepthStencilStateDescription __DepthStencilState_1 = _VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.DepthStencilStateDescription._Operations_.CreateDefault_H();
            // The size mode, OriginalSize through the static slot, goes to the quad together with
            // PowerOfTwo set to true.
            SizeMode __Size = SizeMode_Input;
            bool __PowerOfTwo = true;
            _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C __ReturnValue_1;
            // The returned quad state replaces the local in the same way as the fullscreen quad's.
            __quad = __quad.Update(__Transformation, __Texture_1, __Stream, __TextureTransform_1, __Sampler, __BlendState_1, __RasterizerState_1, __DepthStencilState_1, __Size, __Anchor, __PowerOfTwo, out __ReturnValue_1);
            global::Stride.Rendering.IGraphicsRendererBase __foreground = __ReturnValue_1;
            // The placement node is driven only through its pins: the foreground goes to input 0,
            // the common space to input 1, and the placed renderer is read from output 0. Pins are
            // addressed by index, so these indices must match the node's pin order.
            VL.Core.IVLNode __withinCommonSpace = __p_O7ec6Z7KxXqNf5jl2ahi45;
            CompilationHelper.WritePin<global::Stride.Rendering.IGraphicsRendererBase>(__withinCommonSpace.Inputs[0], ref __foreground);
            CompilationHelper.WritePin<VL.Stride.Rendering.CommonSpace>(__withinCommonSpace.Inputs[1], ref CommonSpace_Input);
            VL.Stride.Rendering.WithinCommonSpace __placedRenderer;
            // The value read is a WithinCommonSpace, and from here on it is used as a plain
            // renderer.
            CompilationHelper.ReadPin<VL.Stride.Rendering.WithinCommonSpace>(__withinCommonSpace.Outputs[0], out __placedRenderer);
            global::Stride.Rendering.IGraphicsRendererBase __placed = __placedRenderer;
            _VL_Stride_Rendering_.Stride.Rendering.Group_P __group = __p_QIHhTxX6ayHP1j0R6cjrbg;
            bool __StartWithDefaults = true;
            // The builder starts from the spread stored by the last call, which is the default
            // value on the first call because __Create__ and __CreateDefault__ reset it, and it is
            // sized for two items.
            CollectionBuilders.SpreadBuilder<global::Stride.Rendering.IGraphicsRendererBase> __builder = CollectionBuilders.GetBuilder(__pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg, 2);
            // Order matters: the background is added first and the placed foreground second, and
            // the group receives them in that order.
            __builder.Add(__background);
            __builder.Add(__placed);
            // The committed spread is stored in a field at the end of Update, both for the next
            // builder call and for the change test in the immutable branch.
            Spread<global::Stride.Rendering.IGraphicsRendererBase> __Other = __builder.Commit();
            VL.Stride.Rendering.GraphicsRendererGroup __ReturnValue_2;
            // The group merges background and foreground into the single renderer that the render
            // texture draws.
            __group = __group.Update(__Other, __StartWithDefaults, out __ReturnValue_2);
            global::Stride.Rendering.IGraphicsRendererBase __combined = __ReturnValue_2;
            // Size_In sets the target size: with the default 1280, 720 the render texture is asked
            // for a 1280 by 720 target, and MaxTextureSize is passed as false.
            global::Stride.Core.Mathematics.Int2 __Size_1 = Size_In;
            _VL_Stride_Engine_.Stride.RenderTexture_P __renderTexture = __p_VLipELxfaTSPukEduG9P13;
            global::Stride.Rendering.RenderView __View = null;
            // The color format R16G16B16A16_Float stores a 16-bit float per channel; the view and
            // depth formats both come from slots set to None.
            global::Stride.Graphics.PixelFormat __Type_1 = __v_R13AUw77j9lPgUrq3Lokk0;
            global::Stride.Graphics.PixelFormat __ViewFormat = __v_Et64UVjhY3RPs1M5pcfc23;
            bool __MaxTextureSize = false;
            global::Stride.Graphics.PixelFormat __DepthFormat = __v_KhXtyEnOiFDMm4dhDaCUVC;
            bool __MultipleRenderViews = false;
            // Clearing uses the default flags, the opaque black clear color (0, 0, 0, 1), depth 1
            // and stencil 0, with a depth-stencil requested and mipmaps enabled.
            global::Stride.Rendering.ClearRendererFlags __ClearFlags = default;
            global::Stride.Core.Mathematics.Color4 __ClearColor = __v_KkvnMij0ArVQIE8Ru62Lgx;
            float __ClearDepth = 1f;
            byte __ClearStencil = 0;
            bool __RequiresDepthStencil = true;
            bool __Mipmaps = true;
            VL.Stride.Rendering.WithRenderTargetAndViewPort __ReturnValue_3;
            global::Stride.Graphics.Texture __ReturnValue_4;
            global::Stride.Graphics.Texture __ReturnValue_5;
            // No render view is passed, and a single view is requested.
            __renderTexture = __renderTexture.Update(__combined, __Size_1, __View, __Type_1, __ViewFormat, __MaxTextureSize, __DepthFormat, __MultipleRenderViews, __ClearFlags, __ClearColor, __ClearDepth, __ClearStencil, __RequiresDepthStencil, __Mipmaps, out __ReturnValue_3, out __ReturnValue_4, out __ReturnValue_5);
            // Of the three outputs only the second, a texture, is used; the render-target wrapper
            // and the third output are dropped.
            global::Stride.Graphics.Texture __output = __ReturnValue_4;
            Output_Out = __output;
            #pragma warning restore 219
            
            // @in starts as this and is replaced only in the immutable branch.
            var @in = this;
            // In an immutable context this instance must not change; a new instance is made only
            // when a child state or the stored spread differs, by object.Equals, from what this
            // instance holds.
            if (__GetContext__().IsImmutable)
            {
                InsertCore_P cl;
                // The six fields written by Update are compared; the monadic value is not, since
                // Update does not replace it.
                if (object.Equals(__fullscreenQuad, this.__p_BsbKwEiAN3hMmtGwgaNMPr) && object.Equals(__quad, this.__p_UyLQJepADZcNRMvPF7rjRJ) && object.Equals(__withinCommonSpace, this.__p_O7ec6Z7KxXqNf5jl2ahi45) && object.Equals(__Other, this.__pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg) && object.Equals(__group, this.__p_QIHhTxX6ayHP1j0R6cjrbg) && object.Equals(__renderTexture, this.__p_VLipELxfaTSPukEduG9P13))
                    cl = @in;
                else
                {
                     // The copy constructor brings over every field, the monadic value included,
                     // and then the six new values overwrite their fields.
                     cl = new InsertCore_P(this);
                     cl.__p_BsbKwEiAN3hMmtGwgaNMPr = __fullscreenQuad;
                     cl.__p_UyLQJepADZcNRMvPF7rjRJ = __quad;
                     cl.__p_O7ec6Z7KxXqNf5jl2ahi45 = __withinCommonSpace;
                     cl.__pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg = __Other;
                     cl.__p_QIHhTxX6ayHP1j0R6cjrbg = __group;
                     cl.__p_VLipELxfaTSPukEduG9P13 = __renderTexture;
                }
                @in = cl;
            }
            else
            {
                // In a mutable context the same six fields are updated on this instance itself.
                this.__p_BsbKwEiAN3hMmtGwgaNMPr = __fullscreenQuad;
                this.__p_UyLQJepADZcNRMvPF7rjRJ = __quad;
                this.__p_O7ec6Z7KxXqNf5jl2ahi45 = __withinCommonSpace;
                this.__pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg = __Other;
                this.__p_QIHhTxX6ayHP1j0R6cjrbg = __group;
                this.__p_VLipELxfaTSPukEduG9P13 = __renderTexture;
            }
            // Callers must use this return value, because in an immutable context it may be a new
            // instance.
            return @in;
        }
        
        /// <summary>
        /// Creates every child state under its own sub-context, keyed by this definition's document
        /// id and the child's persistent id, and stores them on this instance.
        /// </summary>
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public InsertCore_P __Create__([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
            // deeply nested creation fails with an exception instead of a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            NodeContext __subContext = Node_Context;
            _VL_Stride_Engine_.Stride.RenderTexture_P __renderTexture = __p_VLipELxfaTSPukEduG9P13;
            // Each field is first read into a local and then overwritten by the newly created
            // child, so the field's earlier value plays no part.
            __renderTexture = _VL_Stride_Engine_.Stride.RenderTexture_P.Create(__subContext.CreateSubContext("BzGvoB2aLhzP7WO4jVw5sI", "VLnyLMcfsJCIzkPchG7S54"));
            _VL_Stride_Rendering_.Stride.Rendering.Group_P __group = __p_QIHhTxX6ayHP1j0R6cjrbg;
            __group = _VL_Stride_Rendering_.Stride.Rendering.Group_P.Create(__subContext.CreateSubContext("BzGvoB2aLhzP7WO4jVw5sI", "QIYcStB6rkYC9s8B1cpdqb"));
            _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.FullscreenQuadRenderer_P __fullscreenQuad = __p_BsbKwEiAN3hMmtGwgaNMPr;
            __fullscreenQuad = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.FullscreenQuadRenderer_P.Create(__subContext.CreateSubContext("BzGvoB2aLhzP7WO4jVw5sI", "BsxQaQpHP2zNlnBawtMPDc"));
            VL.Core.IVLNode __withinCommonSpace = __p_O7ec6Z7KxXqNf5jl2ahi45;
            // The placement node is made by name and category through CreateNodeById rather than
            // through a typed Create, which is why Update works with it through pins.
            __withinCommonSpace = CompilationHelper.CreateNodeById(__subContext.CreateSubContext("BzGvoB2aLhzP7WO4jVw5sI", "O7mh6S2AfCjEp7si4vhm72"), "WithinCommonSpace", "Stride.Rendering.Advanced");
            _VL_Stride_Rendering_.Stride.Models.Meshes.QuadRenderer_P __quad = __p_UyLQJepADZcNRMvPF7rjRJ;
            __quad = _VL_Stride_Rendering_.Stride.Models.Meshes.QuadRenderer_P.Create(__subContext.CreateSubContext("BzGvoB2aLhzP7WO4jVw5sI", "UyHSBrcRACaQNJoUT5rhHD"));
            var @as = this;
            // The monadic value for the color stream is created under its own sub-context; Update
            // combines it with the static color on each call.
            __monadicValue_KR2KZqHlPTqLIfXVUpWoQX = CompilationHelper.CreateMonadicValue<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Color4>, global::Stride.Core.Mathematics.Color4>(__subContext.CreateSubContext("BzGvoB2aLhzP7WO4jVw5sI", "KR0VDjLhHOfPCbYWAiAlMW"));
            // Resetting the stored spread makes the first Update's builder start from the default
            // value.
            __pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg = default;
            @as.__p_VLipELxfaTSPukEduG9P13 = __renderTexture;
            @as.__p_QIHhTxX6ayHP1j0R6cjrbg = __group;
            @as.__p_BsbKwEiAN3hMmtGwgaNMPr = __fullscreenQuad;
            @as.__p_O7ec6Z7KxXqNf5jl2ahi45 = __withinCommonSpace;
            @as.__p_UyLQJepADZcNRMvPF7rjRJ = __quad;
            return @as;
        }
        
        /// <summary>
        /// Default counterpart of __Create__: every child comes from its own CreateDefault, and the
        /// sub-contexts come from the current root instead of from a passed context.
        /// </summary>
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public InsertCore_P __CreateDefault__()
        {
            // This uses NodeContext.CurrentRoot directly, not the tagged context that
            // CreateDefault builds before calling here.
            NodeContext __subContext = NodeContext.CurrentRoot;
            var @as = this;
            __monadicValue_KR2KZqHlPTqLIfXVUpWoQX = CompilationHelper.CreateMonadicValue<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Color4>, global::Stride.Core.Mathematics.Color4>(__subContext.CreateSubContext("BzGvoB2aLhzP7WO4jVw5sI", "KR0VDjLhHOfPCbYWAiAlMW"));
            __pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg = default;
            @as.__p_BsbKwEiAN3hMmtGwgaNMPr = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.FullscreenQuadRenderer_P.CreateDefault();
            @as.__p_UyLQJepADZcNRMvPF7rjRJ = _VL_Stride_Rendering_.Stride.Models.Meshes.QuadRenderer_P.CreateDefault();
            // The default instance also gets the node made by name, because Update reads and
            // writes its pins.
            @as.__p_O7ec6Z7KxXqNf5jl2ahi45 = CompilationHelper.CreateNodeById(__subContext.CreateSubContext("BzGvoB2aLhzP7WO4jVw5sI", "O7mh6S2AfCjEp7si4vhm72"), "WithinCommonSpace", "Stride.Rendering.Advanced");
            @as.__p_QIHhTxX6ayHP1j0R6cjrbg = _VL_Stride_Rendering_.Stride.Rendering.Group_P.CreateDefault();
            @as.__p_VLipELxfaTSPukEduG9P13 = _VL_Stride_Engine_.Stride.RenderTexture_P.CreateDefault();
            return @as;
        }
        
        /// <summary>
        /// Disposes six managed fields one by one through ShieldedDisposeForManagedFields; the
        /// stored spread is not among them.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__p_UyLQJepADZcNRMvPF7rjRJ);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_O7ec6Z7KxXqNf5jl2ahi45);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_BsbKwEiAN3hMmtGwgaNMPr);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_QIHhTxX6ayHP1j0R6cjrbg);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_VLipELxfaTSPukEduG9P13);
                CompilationHelper.ShieldedDisposeForManagedFields(__monadicValue_KR2KZqHlPTqLIfXVUpWoQX);
            }
        }
        /// <summary>
        /// Disposal through IDisposable makes this object's app host current for the call when no
        /// host is current, then runs the public Dispose; calling the public Dispose directly skips
        /// that step.
        /// </summary>
        void IDisposable.Dispose()
        {
            using (var f = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        
        /// <summary>
        /// Leaves every instance field at its default, so such an instance has no child states
        /// until they are assigned.
        /// </summary>
        public InsertCore_P() : base()
        {
        }
        
        /// <summary>
        /// Binds the instance to a node context and identity; child states stay unset until
        /// __Create__ or __CreateDefault__ runs.
        /// </summary>
        public InsertCore_P(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Copies all seven instance fields as they are, so the children are not re-created for the
        /// copy.
        /// </summary>
        public InsertCore_P(InsertCore_P other) : base(other)
        {
            __p_BsbKwEiAN3hMmtGwgaNMPr = other.__p_BsbKwEiAN3hMmtGwgaNMPr;
            __p_UyLQJepADZcNRMvPF7rjRJ = other.__p_UyLQJepADZcNRMvPF7rjRJ;
            __monadicValue_KR2KZqHlPTqLIfXVUpWoQX = other.__monadicValue_KR2KZqHlPTqLIfXVUpWoQX;
            __p_O7ec6Z7KxXqNf5jl2ahi45 = other.__p_O7ec6Z7KxXqNf5jl2ahi45;
            __p_QIHhTxX6ayHP1j0R6cjrbg = other.__p_QIHhTxX6ayHP1j0R6cjrbg;
            __pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg = other.__pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg;
            __p_VLipELxfaTSPukEduG9P13 = other.__p_VLipELxfaTSPukEduG9P13;
        }
        
        /// <inheritdoc />
        protected override IVLObject __With__(IReadOnlyDictionary<string, object?> values) => __WITH__(
                                           CompilationHelper.GetValueOrExisting(values, "__p_BsxQaQpHP2zNlnBawtMPDc", ref __p_BsbKwEiAN3hMmtGwgaNMPr), 
                                           CompilationHelper.GetValueOrExisting(values, "__p_UyHSBrcRACaQNJoUT5rhHD", ref __p_UyLQJepADZcNRMvPF7rjRJ), 
                                           CompilationHelper.GetValueOrExisting(values, "__monadicValue_KR0VDjLhHOfPCbYWAiAlMW", ref __monadicValue_KR2KZqHlPTqLIfXVUpWoQX), 
                                           CompilationHelper.GetValueOrExisting(values, "__p_O7mh6S2AfCjEp7si4vhm72", ref __p_O7ec6Z7KxXqNf5jl2ahi45), 
                                           CompilationHelper.GetValueOrExisting(values, "__p_QIYcStB6rkYC9s8B1cpdqb", ref __p_QIHhTxX6ayHP1j0R6cjrbg), 
                                           CompilationHelper.GetValueOrExisting(values, "__pin_group_Input_In_QIYcStB6rkYC9s8B1cpdqb", ref __pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg), 
                                           CompilationHelper.GetValueOrExisting(values, "__p_VLnyLMcfsJCIzkPchG7S54", ref __p_VLipELxfaTSPukEduG9P13));
        /// <summary>
        /// Serves __With__, which fills each argument from the dictionary by its key or keeps the
        /// current field value; the keys use the children's persistent ids, not the field names,
        /// and __ReadProperty__ uses the same keys. Like Update, this returns this unchanged when
        /// all seven values equal the current ones, returns a copy when the context is immutable
        /// and any value differs, and otherwise writes the values into this.
        /// </summary>
        internal InsertCore_P __WITH__(
        _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.FullscreenQuadRenderer_P __p_BsbKwEiAN3hMmtGwgaNMPr, 
        _VL_Stride_Rendering_.Stride.Models.Meshes.QuadRenderer_P __p_UyLQJepADZcNRMvPF7rjRJ, 
        VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Color4> __monadicValue_KR2KZqHlPTqLIfXVUpWoQX, 
        VL.Core.IVLNode __p_O7ec6Z7KxXqNf5jl2ahi45, 
        _VL_Stride_Rendering_.Stride.Rendering.Group_P __p_QIHhTxX6ayHP1j0R6cjrbg, 
        Spread<global::Stride.Rendering.IGraphicsRendererBase> __pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg, 
        _VL_Stride_Engine_.Stride.RenderTexture_P __p_VLipELxfaTSPukEduG9P13)
        {
            var @in = this;
            if (__GetContext__().IsImmutable)
            {
                InsertCore_P cl;
                // Unlike the check in Update, this one also covers the monadic value, so seven
                // fields are compared.
                if (object.Equals(__p_BsbKwEiAN3hMmtGwgaNMPr, this.__p_BsbKwEiAN3hMmtGwgaNMPr) && object.Equals(__p_UyLQJepADZcNRMvPF7rjRJ, this.__p_UyLQJepADZcNRMvPF7rjRJ) && object.Equals(__monadicValue_KR2KZqHlPTqLIfXVUpWoQX, this.__monadicValue_KR2KZqHlPTqLIfXVUpWoQX) && object.Equals(__p_O7ec6Z7KxXqNf5jl2ahi45, this.__p_O7ec6Z7KxXqNf5jl2ahi45) && object.Equals(__p_QIHhTxX6ayHP1j0R6cjrbg, this.__p_QIHhTxX6ayHP1j0R6cjrbg) && object.Equals(__pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg, this.__pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg) && object.Equals(__p_VLipELxfaTSPukEduG9P13, this.__p_VLipELxfaTSPukEduG9P13))
                    cl = @in;
                else
                {
                     cl = new InsertCore_P(this);
                     cl.__p_BsbKwEiAN3hMmtGwgaNMPr = __p_BsbKwEiAN3hMmtGwgaNMPr;
                     cl.__p_UyLQJepADZcNRMvPF7rjRJ = __p_UyLQJepADZcNRMvPF7rjRJ;
                     cl.__monadicValue_KR2KZqHlPTqLIfXVUpWoQX = __monadicValue_KR2KZqHlPTqLIfXVUpWoQX;
                     cl.__p_O7ec6Z7KxXqNf5jl2ahi45 = __p_O7ec6Z7KxXqNf5jl2ahi45;
                     cl.__p_QIHhTxX6ayHP1j0R6cjrbg = __p_QIHhTxX6ayHP1j0R6cjrbg;
                     cl.__pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg = __pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg;
                     cl.__p_VLipELxfaTSPukEduG9P13 = __p_VLipELxfaTSPukEduG9P13;
                }
                @in = cl;
            }
            else
            {
                // In a mutable context all seven fields are overwritten in place.
                this.__p_BsbKwEiAN3hMmtGwgaNMPr = __p_BsbKwEiAN3hMmtGwgaNMPr;
                this.__p_UyLQJepADZcNRMvPF7rjRJ = __p_UyLQJepADZcNRMvPF7rjRJ;
                this.__monadicValue_KR2KZqHlPTqLIfXVUpWoQX = __monadicValue_KR2KZqHlPTqLIfXVUpWoQX;
                this.__p_O7ec6Z7KxXqNf5jl2ahi45 = __p_O7ec6Z7KxXqNf5jl2ahi45;
                this.__p_QIHhTxX6ayHP1j0R6cjrbg = __p_QIHhTxX6ayHP1j0R6cjrbg;
                this.__pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg = __pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg;
                this.__p_VLipELxfaTSPukEduG9P13 = __p_VLipELxfaTSPukEduG9P13;
            }
            return @in;
        }
        
        /// <inheritdoc />
        protected override object? __ReadProperty__(string key)
        {
            // Returns a child state by the same keys that __With__ accepts; any other key yields
            // null.
            switch (key)
            {
                case "__p_BsxQaQpHP2zNlnBawtMPDc": return __p_BsbKwEiAN3hMmtGwgaNMPr;
                case "__p_UyHSBrcRACaQNJoUT5rhHD": return __p_UyLQJepADZcNRMvPF7rjRJ;
                case "__monadicValue_KR0VDjLhHOfPCbYWAiAlMW": return __monadicValue_KR2KZqHlPTqLIfXVUpWoQX;
                case "__p_O7mh6S2AfCjEp7si4vhm72": return __p_O7ec6Z7KxXqNf5jl2ahi45;
                case "__p_QIYcStB6rkYC9s8B1cpdqb": return __p_QIHhTxX6ayHP1j0R6cjrbg;
                case "__pin_group_Input_In_QIYcStB6rkYC9s8B1cpdqb": return __pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg;
                case "__p_VLnyLMcfsJCIzkPchG7S54": return __p_VLipELxfaTSPukEduG9P13;
                default: return null;
            }
        }


    
    
        /// <summary>
        /// Common space for placing the foreground, deserialized from PixelTopLeft; it is public,
        /// static and writable, so it applies to every instance.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "BTjivGMqVKdMhhUNjq5gR4", IsAutoGenerated = true)]
        public static VL.Stride.Rendering.CommonSpace __slot_BTjivGMqVKdMhhUNjq5gR4 = CompilationHelper.Deserialize<VL.Stride.Rendering.CommonSpace>(@"PixelTopLeft", false, @"BzGvoB2aLhzP7WO4jVw5sI", @"BTjivGMqVKdMhhUNjq5gR4");
        
        /// <summary>
        /// Size mode handed to the foreground quad, OriginalSize by default.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "O70RvGk5hwsMtH0w1AucCk", IsAutoGenerated = true)]
        public static VL.Lib.Mathematics.SizeMode __slot_O70RvGk5hwsMtH0w1AucCk = CompilationHelper.Deserialize<VL.Lib.Mathematics.SizeMode>(@"OriginalSize", false, @"BzGvoB2aLhzP7WO4jVw5sI", @"O70RvGk5hwsMtH0w1AucCk");
        
        /// <summary>
        /// Default matrix given to the fullscreen background quad as its texture transform.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "Ea5ZZ52PtQkLKIR6gjxNKa", IsAutoGenerated = true)]
        public static global::Stride.Core.Mathematics.Matrix __v_Ea5ZZ52PtQkLKIR6gjxNKa = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
        
        /// <summary>
        /// Default color given to the background quad.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "GC0RON1WOIbOVsfPhd471Z", IsAutoGenerated = true)]
        public static global::Stride.Core.Mathematics.Color4 __v_GC0RON1WOIbOVsfPhd471Z = _CoreLibBasics_.Color.RGBA._Operations_.CreateDefault();
        
        /// <summary>
        /// White (1, 1, 1, 1) color value that is copied into the foreground's stream on each
        /// Update.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "KR0VDjLhHOfPCbYWAiAlMW", IsAutoGenerated = true)]
        public static VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Color4> __v_KR2KZqHlPTqLIfXVUpWoQX = CompilationHelper.Deserialize<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Color4>>(@"1, 1, 1, 1", false, @"BzGvoB2aLhzP7WO4jVw5sI", @"KR0VDjLhHOfPCbYWAiAlMW");
        
        /// <summary>
        /// Identity texture transform for the foreground quad.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "NWRrSaz1Gk2NgV7QMDk8xM", IsAutoGenerated = true)]
        [Name("Texture Transform")]
        public static global::Stride.Core.Mathematics.Matrix __v_NWRrSaz1Gk2NgV7QMDk8xM = CompilationHelper.Deserialize<global::Stride.Core.Mathematics.Matrix>(@"1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1", false, @"BzGvoB2aLhzP7WO4jVw5sI", @"NWRrSaz1Gk2NgV7QMDk8xM");
        
        /// <summary>
        /// Color format of the render target.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "R13AUw77j9lPgUrq3Lokk0", IsAutoGenerated = true)]
        public static global::Stride.Graphics.PixelFormat __v_R13AUw77j9lPgUrq3Lokk0 = CompilationHelper.Deserialize<global::Stride.Graphics.PixelFormat>(@"R16G16B16A16_Float", false, @"BzGvoB2aLhzP7WO4jVw5sI", @"R13AUw77j9lPgUrq3Lokk0");
        
        /// <summary>
        /// View format, passed as None.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "Et64UVjhY3RPs1M5pcfc23", IsAutoGenerated = true)]
        [Name("View Format")]
        public static global::Stride.Graphics.PixelFormat __v_Et64UVjhY3RPs1M5pcfc23 = CompilationHelper.Deserialize<global::Stride.Graphics.PixelFormat>(@"None", false, @"BzGvoB2aLhzP7WO4jVw5sI", @"Et64UVjhY3RPs1M5pcfc23");
        
        /// <summary>
        /// Depth format, passed as None even though a depth-stencil is requested.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "KhXtyEnOiFDMm4dhDaCUVC", IsAutoGenerated = true)]
        [Name("Depth Format")]
        public static global::Stride.Graphics.PixelFormat __v_KhXtyEnOiFDMm4dhDaCUVC = CompilationHelper.Deserialize<global::Stride.Graphics.PixelFormat>(@"None", false, @"BzGvoB2aLhzP7WO4jVw5sI", @"KhXtyEnOiFDMm4dhDaCUVC");
        
        /// <summary>
        /// Clear color for the render target, opaque black.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "KkvnMij0ArVQIE8Ru62Lgx", IsAutoGenerated = true)]
        [Name("Clear Color")]
        public static global::Stride.Core.Mathematics.Color4 __v_KkvnMij0ArVQIE8Ru62Lgx = CompilationHelper.Deserialize<global::Stride.Core.Mathematics.Color4>(@"0, 0, 0, 1", false, @"BzGvoB2aLhzP7WO4jVw5sI", @"KkvnMij0ArVQIE8Ru62Lgx");
        
        /// <summary>
        /// Background renderer state, replaced by the result of its Update on each call.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "BsxQaQpHP2zNlnBawtMPDc", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.FullscreenQuadRenderer_P __p_BsbKwEiAN3hMmtGwgaNMPr;
        
        /// <summary>
        /// Foreground quad state, replaced the same way.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "UyHSBrcRACaQNJoUT5rhHD", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Stride_Rendering_.Stride.Models.Meshes.QuadRenderer_P __p_UyLQJepADZcNRMvPF7rjRJ;
        
        /// <summary>
        /// Per-instance value combined with the static color to build the foreground stream;
        /// __Create__ or __CreateDefault__ sets it, and Update does not replace it.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "KR0VDjLhHOfPCbYWAiAlMW", IsManaged = true, IsAutoGenerated = true)]
        public VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Color4> __monadicValue_KR2KZqHlPTqLIfXVUpWoQX;
        
        /// <summary>
        /// Placement node, driven only through its pins.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "O7mh6S2AfCjEp7si4vhm72", IsManaged = true, IsAutoGenerated = true, NodeName = "WithinCommonSpace", NodeCategory = "Stride.Rendering.Advanced")]
        public VL.Core.IVLNode __p_O7ec6Z7KxXqNf5jl2ahi45;
        
        /// <summary>
        /// Group state that combines the background and the placed foreground.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "QIYcStB6rkYC9s8B1cpdqb", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Stride_Rendering_.Stride.Rendering.Group_P __p_QIHhTxX6ayHP1j0R6cjrbg;
        
        /// <summary>
        /// Last committed two-item spread, fed back into the builder and compared in the immutable
        /// branch; reset to its default on creation.
        /// </summary>
        [Element(IsAutoGenerated = true)]
        public Spread<global::Stride.Rendering.IGraphicsRendererBase> __pin_group_Input_In_QIHhTxX6ayHP1j0R6cjrbg;
        
        /// <summary>
        /// Render texture state whose second output is returned as Output.
        /// </summary>
        [Element(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "VLnyLMcfsJCIzkPchG7S54", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Stride_Engine_.Stride.RenderTexture_P __p_VLipELxfaTSPukEduG9P13;

        #pragma warning restore 109
    }
}
