/*
 * Builds a shader effect and a renderer that draws a sphere mesh with it. The effect rebuilds each
 * vertex POSITION as (x, y, z, 1) and transforms it by the per-draw world-view-projection matrix.
 * Create or CreateDefault must fill every node field before Update runs. Each Update then feeds
 * data through the nodes in a fixed chain: position, components, vector, transform, draw graph,
 * input value, renderer. The fields carry node state from one call to the next. Update and
 * __WITH__ either change this instance in place or return a changed copy, depending on whether the
 * context is immutable, and Dispose releases the node fields.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reactive;
using VL.Core;
using VL.Lib.Basics.Resources;
using IDisposable = System.IDisposable;

#pragma warning disable CA1416

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX
{
    /// <summary>
    /// Patched object whose thirteen instance fields are the sub-nodes of the patch plus the last
    /// effect code. Two static fields hold settings shared by every instance. The same class serves
    /// mutable and immutable contexts: in an immutable context every state change yields a new
    /// instance built with the copy constructor, so callers must keep using the returned instance
    /// rather than the one they called.
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342238u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "L3hN8NYiZ0DM5JivUXSjvm", Name = "TestDrawFXGraph")]
    [VL.Core.CompilerServices.NameAttribute("TestDrawFXGraph")]
    [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal)]
    public sealed class TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm : global::VL.Core.PatchedObject, System.IDisposable
    {
        /// <summary>
        /// Releases the twelve node fields through the shielded helper, each in its own call, so
        /// the remaining fields are still released if one of them fails. EffectCode is a string and
        /// is not passed to the helper. The try block is empty, so the finally block holds all the
        /// work and runs even if the context lookup just before it throws.
        /// </summary>
        public void Dispose()
        {
            __GetContext__();
            try
            {
            }
            finally
            {
                // Fields are released in declaration order, from Position through SphereMesh; a
                // new node field needs its own line here or it will not be released.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.Position);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.XComponent);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.YComponent);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.ZComponent);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.Constant);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.Vector);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.WorldViewProjection);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.Transform);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.Input);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.DrawGraph);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.Renderer);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.SphereMesh);
            }
        }
        /// <summary>
        /// Entry point used when the object is disposed through the IDisposable interface. It makes
        /// this object's service registry current if none is current, so the node disposals below
        /// run with a registry available.
        /// </summary>
        void IDisposable.Dispose()
        {
            // The using block restores the previous state when it ends, so the registry change
            // does not outlast the Dispose call.
            using (var disposable = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// Leaves every node field unset, so Update cannot run on such an instance until __Create__
        /// or __CreateDefault__ has filled the fields.
        /// </summary>
        public TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm()
        {
        }

        /// <summary>
        /// Passes the node context and identity to the base class only. Create and CreateDefault
        /// use this constructor and then call the matching fill method.
        /// </summary>
        public TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm(VL.Core.NodeContext context, uint identity)
            : base(context, identity)
        {
        }

        /// <summary>
        /// Copy constructor used by the immutable paths. It assigns every field from other, so the
        /// copy and the original hold the same thirteen field values until the caller overwrites
        /// some of them.
        /// </summary>
        public TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm(TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm other)
            : base(other)
        {
            this.EffectCode = other.EffectCode;
            this.Position = other.Position;
            this.XComponent = other.XComponent;
            this.YComponent = other.YComponent;
            this.ZComponent = other.ZComponent;
            this.Constant = other.Constant;
            this.Vector = other.Vector;
            this.WorldViewProjection = other.WorldViewProjection;
            this.Transform = other.Transform;
            this.Input = other.Input;
            this.DrawGraph = other.DrawGraph;
            this.Renderer = other.Renderer;
            this.SphereMesh = other.SphereMesh;
        }

        /// <summary>
        /// For each field, the helper reads the value stored in the dictionary under that field's
        /// slot or persistent key, or else uses the current field. It then hands all thirteen
        /// values to __WITH__. A dictionary holding only the renderer key therefore changes only
        /// Renderer.
        /// </summary>
        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                VL.AppServices.CompilationHelper.GetValueOrExisting<string>(values, "__slot_Teu9ik6Q29PMtOBprlRhlp", ref EffectCode),
                VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.POSITION_AB8gsyg9BisLCAUXi4HUfn>(values, "__p_SB8aalkV8yWGKpN8iHIALy", ref Position),
                VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.VectorComponentX<global::Stride.Core.Mathematics.Vector4>>(values, "__p_Tox5EbyEYNuXSA3jscCCTf", ref XComponent),
                VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.VectorComponentY<global::Stride.Core.Mathematics.Vector4>>(values, "__p_ViMC9yJC4m9XK9zGJH1uJk", ref YComponent),
                VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.ExtractZComponent<global::Stride.Core.Mathematics.Vector4>>(values, "__p_MdrPDIjzSvZNZSp20App8K", ref ZComponent),
                VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.Constant_VrQ12ieJ5Y1LxZqLpy5v1v<float>>(values, "__p_UuRAc8Avn0SAXqDSaOsPvR", ref Constant),
                VL.AppServices.CompilationHelper.GetValueOrExisting<Vector4Node>(values, "__p_HRBHiwUoYLmYR9LXgy4AsS", ref Vector),
                VL.AppServices.CompilationHelper.GetValueOrExisting<Key_P<global::Stride.Core.Mathematics.Matrix>>(values, "__p_Sx4F1DcMyhNZz7bWTOfA54", ref WorldViewProjection),
                VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Operations.Transform_A8kd66GYo7COkrlNmdH1Tu<global::Stride.Core.Mathematics.Vector4>>(values, "__p_Kml0u2okobiXMA4uGW4kkB", ref Transform),
                VL.AppServices.CompilationHelper.GetValueOrExisting<ShaderInputNode<global::Stride.Core.Mathematics.Vector4>>(values, "__p_K3q2ptzO1x7F4l0DIFEXwy", ref Input),
                VL.AppServices.CompilationHelper.GetValueOrExisting<DrawFXGraph>(values, "__p_OmSFqQJiNzdTvbZeA3FcIc", ref DrawGraph),
                VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C>(values, "__p_H6lRVOteH3hCXhEgIgUHgB", ref Renderer),
                VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode>(values, "__p_FHVeYrP850bP8pGMeSvt1h", ref SphereMesh));
        }

        /// <summary>
        /// Applies a full set of thirteen field values. In a mutable context it overwrites the
        /// fields of this instance and returns it. In an immutable context it returns this when
        /// nothing differs, and otherwise a new copy carrying the new values.
        /// </summary>
        internal TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm __WITH__(string effectCode, _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.POSITION_AB8gsyg9BisLCAUXi4HUfn position, _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.VectorComponentX<global::Stride.Core.Mathematics.Vector4> xComponent, _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.VectorComponentY<global::Stride.Core.Mathematics.Vector4> yComponent, _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.ExtractZComponent<global::Stride.Core.Mathematics.Vector4> zComponent, _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.Constant_VrQ12ieJ5Y1LxZqLpy5v1v<float> constant, Vector4Node vector, Key_P<global::Stride.Core.Mathematics.Matrix> worldViewProjection, _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Operations.Transform_A8kd66GYo7COkrlNmdH1Tu<global::Stride.Core.Mathematics.Vector4> transform, ShaderInputNode<global::Stride.Core.Mathematics.Vector4> input, DrawFXGraph drawGraph, _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C renderer, VL.Core.IVLNode sphereMesh)
        {
            var instance = this;
            // An immutable context must never see an existing instance change, which is why this
            // branch copies instead of assigning.
            if (__GetContext__().IsImmutable)
            {
                // EffectCode is compared with the string operator; each other field uses its
                // type's default equality comparer. If only the renderer argument differs from
                // this.Renderer, the check fails and the copy below receives all thirteen
                // arguments, twelve of them equal to the old values.
                if (effectCode == this.EffectCode && 
                    System.Collections.Generic.EqualityComparer<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.POSITION_AB8gsyg9BisLCAUXi4HUfn>.Default.Equals(position, this.Position) &&
                    System.Collections.Generic.EqualityComparer<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.VectorComponentX<global::Stride.Core.Mathematics.Vector4>>.Default.Equals(xComponent, this.XComponent) &&
                    System.Collections.Generic.EqualityComparer<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.VectorComponentY<global::Stride.Core.Mathematics.Vector4>>.Default.Equals(yComponent, this.YComponent) &&
                    System.Collections.Generic.EqualityComparer<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.ExtractZComponent<global::Stride.Core.Mathematics.Vector4>>.Default.Equals(zComponent, this.ZComponent) &&
                    System.Collections.Generic.EqualityComparer<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.Constant_VrQ12ieJ5Y1LxZqLpy5v1v<float>>.Default.Equals(constant, this.Constant) &&
                    System.Collections.Generic.EqualityComparer<Vector4Node>.Default.Equals(vector, this.Vector) &&
                    System.Collections.Generic.EqualityComparer<Key_P<global::Stride.Core.Mathematics.Matrix>>.Default.Equals(worldViewProjection, this.WorldViewProjection) &&
                    System.Collections.Generic.EqualityComparer<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Operations.Transform_A8kd66GYo7COkrlNmdH1Tu<global::Stride.Core.Mathematics.Vector4>>.Default.Equals(transform, this.Transform) &&
                    System.Collections.Generic.EqualityComparer<ShaderInputNode<global::Stride.Core.Mathematics.Vector4>>.Default.Equals(input, this.Input) &&
                    System.Collections.Generic.EqualityComparer<DrawFXGraph>.Default.Equals(drawGraph, this.DrawGraph) &&
                    System.Collections.Generic.EqualityComparer<_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C>.Default.Equals(renderer, this.Renderer) &&
                    System.Collections.Generic.EqualityComparer<VL.Core.IVLNode>.Default.Equals(sphereMesh, this.SphereMesh))
                {
                    instance = this;
                }
                else
                {
                    // Copies first, then overwrites every field, so the copy ends up holding
                    // exactly the arguments while this instance stays unchanged.
                    instance = new TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm(this);
                    instance.EffectCode = effectCode;
                    instance.Position = position;
                    instance.XComponent = xComponent;
                    instance.YComponent = yComponent;
                    instance.ZComponent = zComponent;
                    instance.Constant = constant;
                    instance.Vector = vector;
                    instance.WorldViewProjection = worldViewProjection;
                    instance.Transform = transform;
                    instance.Input = input;
                    instance.DrawGraph = drawGraph;
                    instance.Renderer = renderer;
                    instance.SphereMesh = sphereMesh;
                }
            }
            else
            {
                // Mutable context: fields are overwritten in place and the same instance is
                // returned.
                this.EffectCode = effectCode;
                this.Position = position;
                this.XComponent = xComponent;
                this.YComponent = yComponent;
                this.ZComponent = zComponent;
                this.Constant = constant;
                this.Vector = vector;
                this.WorldViewProjection = worldViewProjection;
                this.Transform = transform;
                this.Input = input;
                this.DrawGraph = drawGraph;
                this.Renderer = renderer;
                this.SphereMesh = sphereMesh;
            }
            return instance;
        }

        /// <summary>
        /// Shared by all instances and read on each Update, where it is written into the shader
        /// input node. It is parsed from the text "0, 1, 0, 1" into the components (0, 1, 0, 1).
        /// Changing it at run time affects every instance on its next Update.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342305u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "KT6fkyCUhg9LgYGZShkeuf", Name = "__slot_KT6fkyCUhg9LgYGZShkeuf")]
        public static global::Stride.Core.Mathematics.Vector4 DefaultColor = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Core.Mathematics.Vector4>(@"0, 1, 0, 1", false, "IeOwK5mcmYGQCVIub1SUlp", "KT6fkyCUhg9LgYGZShkeuf");

        /// <summary>
        /// Holds the effect code that DrawGraph produced in the last Update. It starts as an empty
        /// string after either create path.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342288u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "Teu9ik6Q29PMtOBprlRhlp", Name = "__slot_Teu9ik6Q29PMtOBprlRhlp")]
        public string EffectCode;
        /// <summary>
        /// Source of the vertex position; its output is the input of the X, Y and Z extraction
        /// nodes.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342308u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "SB8aalkV8yWGKpN8iHIALy", Name = "POSITION", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.POSITION_AB8gsyg9BisLCAUXi4HUfn Position;
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342312u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "Tox5EbyEYNuXSA3jscCCTf", Name = "x", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.VectorComponentX<global::Stride.Core.Mathematics.Vector4> XComponent;
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342330u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "ViMC9yJC4m9XK9zGJH1uJk", Name = "y", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.VectorComponentY<global::Stride.Core.Mathematics.Vector4> YComponent;
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342344u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "MdrPDIjzSvZNZSp20App8K", Name = "z", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.ExtractZComponent<global::Stride.Core.Mathematics.Vector4> ZComponent;
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342378u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "UuRAc8Avn0SAXqDSaOsPvR", Name = "Constant", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.Constant_VrQ12ieJ5Y1LxZqLpy5v1v<float> Constant;
        /// <summary>
        /// Combines the extracted x, y and z with the constant into the Vector4 that is
        /// transformed.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342358u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "HRBHiwUoYLmYR9LXgy4AsS", Name = "Vector4", IsManaged = true, IsAutoGenerated = true)]
        public Vector4Node Vector;
        /// <summary>
        /// Supplies the world-view-projection matrix to the Transform node; Update binds it to the
        /// transformation key.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342512u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "Sx4F1DcMyhNZz7bWTOfA54", Name = "Key", IsManaged = true, IsAutoGenerated = true)]
        public Key_P<global::Stride.Core.Mathematics.Matrix> WorldViewProjection;
        /// <summary>
        /// Shared by all instances and read on each Update; it is parsed from "LineStrip" and
        /// applied to the renderer as its last step.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342466u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "JR9Lx3oUDveNyO2QjHHPiN", Name = "__slot_JR9Lx3oUDveNyO2QjHHPiN")]
        public static global::Stride.Graphics.PrimitiveType Topology = VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.PrimitiveType>(@"LineStrip", false, "IeOwK5mcmYGQCVIub1SUlp", "JR9Lx3oUDveNyO2QjHHPiN");
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342393u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "Kml0u2okobiXMA4uGW4kkB", Name = "Transform", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Operations.Transform_A8kd66GYo7COkrlNmdH1Tu<global::Stride.Core.Mathematics.Vector4> Transform;
        /// <summary>
        /// Vector4 shader input passed into the draw graph; each Update writes DefaultColor into
        /// it.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342296u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "K3q2ptzO1x7F4l0DIFEXwy", Name = "In", IsManaged = true, IsAutoGenerated = true)]
        public ShaderInputNode<global::Stride.Core.Mathematics.Vector4> Input;
        /// <summary>
        /// Combines the world matrix, the transformed position and the input into a custom effect
        /// plus its effect code.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342249u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "OmSFqQJiNzdTvbZeA3FcIc", Name = "DrawFXGraph", IsManaged = true, IsAutoGenerated = true)]
        public DrawFXGraph DrawGraph;
        /// <summary>
        /// Draws the mesh with the custom effect. It is reassigned after each Update with the
        /// result of its SetEffect, Update and SetTopology chain.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342471u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "H6lRVOteH3hCXhEgIgUHgB", Name = "MeshRenderer", IsManaged = true, IsAutoGenerated = true)]
        public _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Renderer;
        /// <summary>
        /// Created by name and category rather than as a typed node; Update only reads its first
        /// output pin.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 342427u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "FHVeYrP850bP8pGMeSvt1h", Name = "SphereMesh", IsManaged = true, IsAutoGenerated = true, NodeName = "SphereMesh", NodeCategory = "Stride.Models.Meshes")]
        public VL.Core.IVLNode SphereMesh;

        /// <summary>
        /// Creates an instance with a fresh identity in the given context. It then fills the fields
        /// through __Create__, which gives each sub-node its own sub-context.
        /// </summary>
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "LJXgu4fZS7JOz7QIxgnEd9", Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm Create([global::VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            // NewIdentity gives each created instance its own identity, separate from any other
            // instance.
            var instance = new TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        /// <summary>
        /// Same pattern as Create, but the fields are filled through __CreateDefault__ instead of
        /// __Create__.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm CreateDefault()
        {
            // CreateDefault uses the default node context.
            var instance = new TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }

        /// <summary>
        /// Runs one evaluation of the patch and returns its custom effect through Output_Out. Each
        /// node's Update returns that node's next state, and those states are gathered and stored
        /// at the end. The order matters: each node consumes the output variable of an earlier
        /// node, for example positionVar feeds the three component nodes.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "TgaUAOXF6khLek2hr99cvD", Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("State Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm Update(
            [global::VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] out _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.CustomEffect_C Output_Out)
        {
            __GetContext__();
            // Static values are copied into locals once, so the whole call uses a single
            // consistent value even if they change while it runs.
            var defaultColor = DefaultColor;
            var topology = Topology;
            // Position is updated first because its output variable is the input of the three
            // component nodes that follow.
            var position = this.Position.Update(out var positionVar);
            // X, Y and Z each read from the same positionVar; the adaptive implementations type
            // argument selects the operations for these generic nodes.
            var xComponent = this.XComponent.Update<__AdaptiveImplementations__IeOwK5mcmYGQCVIub1SUlp>(positionVar, out var xVar);
            var yComponent = this.YComponent.Update<__AdaptiveImplementations__IeOwK5mcmYGQCVIub1SUlp>(positionVar, out var yVar);
            var zComponent = this.ZComponent.Update<__AdaptiveImplementations__IeOwK5mcmYGQCVIub1SUlp>(positionVar, out var zVar);
            // The constant 1.0 becomes the fourth component, so the vector below is (x, y, z, 1)
            // built from the position.
            var constantInput = 1.0f;
            var constant = this.Constant.Update(constantInput, out var constantVar);
            // Takes xVar, yVar, zVar and constantVar in that order; swapping the arguments would
            // reorder the components of the transformed vector.
            var vector = this.Vector.Update(xVar, yVar, zVar, constantVar, out var vectorVar);
            var keyInput = global::Stride.Rendering.TransformationKeys.WorldViewProjection;
            var keyUpdateFrequency = "PerDraw";
            // The world-view-projection key is bound with the PerDraw group, so the matrix is read
            // from the per-draw parameters of the draw.
            var worldViewProjection = this.WorldViewProjection.Update(keyInput, keyUpdateFrequency, out var matrixVar);
            // Transforms the rebuilt vector by the matrix read through the key. The result,
            // transformedVar, is what the draw graph receives as its position input.
            var transform = this.Transform.Update<__AdaptiveImplementations__IeOwK5mcmYGQCVIub1SUlp>(vectorVar, matrixVar, out var transformedVar);
            // Only the shader variable is used here; the value is written into the input node
            // after the draw graph has been updated.
            var input = this.Input.Update(out var inputVar);
            // The world matrix given to the draw graph is the default Matrix value from the core
            // library and is created anew on every call.
            var worldMatrix = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
            // Produces the custom effect that is used both as this method's output and as the
            // renderer's effect, plus the effect code that is stored in EffectCode.
            var drawGraph = this.DrawGraph.Update(worldMatrix, transformedVar, inputVar, out var customEffect, out var effectCode);
            // Each enable flag in this method is the constant 1, so the guarded call below it
            // always runs.
            var setValueEnabled = 1;
            var inputWithValue = input;
            // The node returned by SetValue, not the original input, is the one stored as Input at
            // the end.
            if (setValueEnabled != 0)
                inputWithValue = input.SetValue(defaultColor);

            var setEffectEnabled = 1;
            var rendererWithEffect = this.Renderer;
            if (setEffectEnabled != 0)
                rendererWithEffect = this.Renderer.SetEffect(customEffect);

            // The sphere mesh node is only read here, never updated, so the mesh is whatever the
            // node last produced.
            VL.AppServices.CompilationHelper.ReadPin<global::Stride.Rendering.Mesh>(this.SphereMesh.Outputs[0], out var mesh);
            // The renderer update receives the mesh read from the sphere node, the count 1 and the
            // name "Mesh Renderer".
            var rendererCountInput = 1;
            var rendererName = "Mesh Renderer";
            var updateEnabled = 1;
            var updatedRenderer = rendererWithEffect;
            if (updateEnabled != 0)
                updatedRenderer = rendererWithEffect.Update(mesh, rendererCountInput, rendererName);

            // Topology is applied last, so the line strip setting is on the renderer that gets
            // stored.
            var setTopologyEnabled = 1;
            var rendererWithTopology = updatedRenderer;
            if (setTopologyEnabled != 0)
                rendererWithTopology = updatedRenderer.SetTopology(topology);

            // The output is assigned before the state is stored, so callers get this call's effect
            // whichever instance is returned.
            Output_Out = customEffect;
            var instance = this;
            // Immutable context: the new states are compared with the current fields. Input is
            // compared with the value-set node and Renderer with the renderer after SetTopology,
            // because those are the values that get stored.
            if (__GetContext__().IsImmutable)
            {
                if (System.Collections.Generic.EqualityComparer<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.POSITION_AB8gsyg9BisLCAUXi4HUfn>.Default.Equals(position, this.Position) &&
                    System.Collections.Generic.EqualityComparer<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.VectorComponentX<global::Stride.Core.Mathematics.Vector4>>.Default.Equals(xComponent, this.XComponent) &&
                    System.Collections.Generic.EqualityComparer<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.VectorComponentY<global::Stride.Core.Mathematics.Vector4>>.Default.Equals(yComponent, this.YComponent) &&
                    System.Collections.Generic.EqualityComparer<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.ExtractZComponent<global::Stride.Core.Mathematics.Vector4>>.Default.Equals(zComponent, this.ZComponent) &&
                    System.Collections.Generic.EqualityComparer<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.Constant_VrQ12ieJ5Y1LxZqLpy5v1v<float>>.Default.Equals(constant, this.Constant) &&
                    System.Collections.Generic.EqualityComparer<Vector4Node>.Default.Equals(vector, this.Vector) &&
                    System.Collections.Generic.EqualityComparer<Key_P<global::Stride.Core.Mathematics.Matrix>>.Default.Equals(worldViewProjection, this.WorldViewProjection) &&
                    System.Collections.Generic.EqualityComparer<_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Operations.Transform_A8kd66GYo7COkrlNmdH1Tu<global::Stride.Core.Mathematics.Vector4>>.Default.Equals(transform, this.Transform) &&
                    System.Collections.Generic.EqualityComparer<ShaderInputNode<global::Stride.Core.Mathematics.Vector4>>.Default.Equals(inputWithValue, this.Input) &&
                    System.Collections.Generic.EqualityComparer<DrawFXGraph>.Default.Equals(drawGraph, this.DrawGraph) &&
                    effectCode == this.EffectCode &&
                    System.Collections.Generic.EqualityComparer<_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C>.Default.Equals(rendererWithTopology, this.Renderer) &&
                    System.Collections.Generic.EqualityComparer<VL.Core.IVLNode>.Default.Equals(this.SphereMesh, this.SphereMesh)
                )
                {
                    instance = this;
                }
                else
                {
                    // Any difference produces a copy that carries all new states; the copy keeps
                    // the same SphereMesh node.
                    instance = new TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm(this);
                    instance.Position = position;
                    instance.XComponent = xComponent;
                    instance.YComponent = yComponent;
                    instance.ZComponent = zComponent;
                    instance.Constant = constant;
                    instance.Vector = vector;
                    instance.WorldViewProjection = worldViewProjection;
                    instance.Transform = transform;
                    instance.Input = inputWithValue;
                    instance.DrawGraph = drawGraph;
                    instance.EffectCode = effectCode;
                    instance.Renderer = rendererWithTopology;
                    instance.SphereMesh = this.SphereMesh;
                }
            }
            else
            {
                // Mutable context: the new states replace the fields in place, and the same
                // instance is returned.
                this.Position = position;
                this.XComponent = xComponent;
                this.YComponent = yComponent;
                this.ZComponent = zComponent;
                this.Constant = constant;
                this.Vector = vector;
                this.WorldViewProjection = worldViewProjection;
                this.Transform = transform;
                this.Input = inputWithValue;
                this.DrawGraph = drawGraph;
                this.EffectCode = effectCode;
                this.Renderer = rendererWithTopology;
                this.SphereMesh = this.SphereMesh;
            }
            // In an immutable context this may be a new object, so the caller must keep the
            // returned instance.
            return instance;
        }

        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm __Create__([global::VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // nested patches go too deep.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var context = Node_Context;
            // Each typed node gets a sub-context made from the document id, its own persistent id
            // and its tracing id. These match the ElementAttribute values on the field that stores
            // the node.
            var drawGraphContext = context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "OmSFqQJiNzdTvbZeA3FcIc", 342249u);
            var drawGraph = DrawFXGraph.Create(drawGraphContext);
            var inputContext = context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "K3q2ptzO1x7F4l0DIFEXwy", 342296u);
            // The input node is created with an empty name and the default Vector4 value; the
            // value is replaced with DefaultColor on each Update.
            var inputName = "";
            var inputDefault = _CoreLibBasics_._3D.Vector4._Operations_.CreateDefault();
            var input = ShaderInputNode<global::Stride.Core.Mathematics.Vector4>.Create(inputContext, inputName, inputDefault);
            var positionContext = context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "SB8aalkV8yWGKpN8iHIALy", 342308u);
            var position = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.POSITION_AB8gsyg9BisLCAUXi4HUfn.Create(positionContext);
            var xContext = context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "Tox5EbyEYNuXSA3jscCCTf", 342312u);
            var xComponent = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.VectorComponentX<global::Stride.Core.Mathematics.Vector4>.Create(xContext);
            var yContext = context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "ViMC9yJC4m9XK9zGJH1uJk", 342330u);
            var yComponent = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.VectorComponentY<global::Stride.Core.Mathematics.Vector4>.Create(yContext);
            var zContext = context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "MdrPDIjzSvZNZSp20App8K", 342344u);
            var zComponent = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.ExtractZComponent<global::Stride.Core.Mathematics.Vector4>.Create(zContext);
            var vectorContext = context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "HRBHiwUoYLmYR9LXgy4AsS", 342358u);
            var vector = Vector4Node.Create(vectorContext);
            var constantContext = context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "UuRAc8Avn0SAXqDSaOsPvR", 342378u);
            var constant = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.Constant_VrQ12ieJ5Y1LxZqLpy5v1v<float>.Create(constantContext);
            var transformContext = context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "Kml0u2okobiXMA4uGW4kkB", 342393u);
            var transform = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Operations.Transform_A8kd66GYo7COkrlNmdH1Tu<global::Stride.Core.Mathematics.Vector4>.Create(transformContext);
            // Created by name and category in the parent context, not in a sub-context of its own.
            var sphereMesh = VL.AppServices.CompilationHelper.CreateNodeById(context, "SphereMesh", "Stride.Models.Meshes");
            var rendererContext = context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "H6lRVOteH3hCXhEgIgUHgB", 342471u);
            var renderer = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.Create(rendererContext);
            var keyContext = context.CreateSubContext("IeOwK5mcmYGQCVIub1SUlp", "Sx4F1DcMyhNZz7bWTOfA54", 342512u);
            var worldViewProjection = Key_P<global::Stride.Core.Mathematics.Matrix>.Create(keyContext);
            // The fields are filled on this instance itself, with no copy even in an immutable
            // context, because the object is still being set up and no caller holds it yet.
            var instance = this;
            instance.EffectCode = "";
            instance.DrawGraph = drawGraph;
            instance.Input = input;
            instance.Position = position;
            instance.XComponent = xComponent;
            instance.YComponent = yComponent;
            instance.ZComponent = zComponent;
            instance.Vector = vector;
            instance.Constant = constant;
            instance.Transform = transform;
            instance.SphereMesh = sphereMesh;
            instance.Renderer = renderer;
            instance.WorldViewProjection = worldViewProjection;
            return instance;
        }

        /// <summary>
        /// Fills every field so that Update can run, with EffectCode set to an empty string as in
        /// __Create__.
        /// </summary>
        [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.Internal | VL.Core.SymbolSmell.Hidden)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public TestDrawFXGraph_L3hN8NYiZ0DM5JivUXSjvm __CreateDefault__()
        {
            // __CreateDefault__ builds the typed default nodes without any context. The sphere mesh
            // node is created by name in this instance's context as in __Create__, because Update
            // reads its pins.
            _ = VL.Core.NodeContext.Default;
            var instance = this;
            instance.EffectCode = "";
            instance.Position = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.POSITION_AB8gsyg9BisLCAUXi4HUfn.CreateDefault();
            instance.XComponent = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.VectorComponentX<global::Stride.Core.Mathematics.Vector4>.CreateDefault();
            instance.YComponent = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.VectorComponentY<global::Stride.Core.Mathematics.Vector4>.CreateDefault();
            instance.ZComponent = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.ExtractZComponent<global::Stride.Core.Mathematics.Vector4>.CreateDefault();
            instance.Constant = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables.Constant_VrQ12ieJ5Y1LxZqLpy5v1v<float>.CreateDefault();
            instance.Vector = Vector4Node.CreateDefault();
            instance.WorldViewProjection = Key_P<global::Stride.Core.Mathematics.Matrix>.CreateDefault();
            instance.Transform = _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Operations.Transform_A8kd66GYo7COkrlNmdH1Tu<global::Stride.Core.Mathematics.Vector4>.CreateDefault();
            instance.Input = ShaderInputNode<global::Stride.Core.Mathematics.Vector4>.CreateDefault();
            instance.DrawGraph = DrawFXGraph.CreateDefault();
            instance.Renderer = _VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.CreateDefault();
            // This is the only node in this method that receives a context; it uses this
            // instance's context, which CreateDefault set to the default node context.
            instance.SphereMesh = VL.AppServices.CompilationHelper.CreateNodeById(__GetContext__(), "SphereMesh", "Stride.Models.Meshes");
            return instance;
        }
    }


}
#pragma warning restore CA1416
