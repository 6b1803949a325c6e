/*
 * Builds a Stride render view from view and projection matrices and clip planes, then feeds it
 * together with a renderer into a WithRenderView node. WithViewProjection creates that node by id,
 * plus a nested RenderView object, in __Create__. Each Update writes the renderer to the node's
 * input 0, lets the nested RenderView fill in its Stride RenderView, writes that view to input 1,
 * and then reads output 0. RenderView keeps a single Stride RenderView and rewrites its matrices
 * and clip planes on every Update. Both classes make a copy on change when their context is
 * immutable and assign in place otherwise.
 */
using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Rendering
{
    [System.Serializable]
    [VL.Core.CompilerServices.Name("WithViewProjection")]
    public sealed class WithViewProjection : VL.Core.PatchedObject, System.IDisposable
    {
        /// <summary>
        /// Node created by id in __Create__. Input 0 takes the renderer, input 1 takes the render
        /// view, and output 0 gives the result. It is null after __CreateDefault__.
        /// </summary>
        public VL.Core.IVLNode WithRenderViewNode;
        /// <summary>
        /// Nested object that supplies the Stride render view written to input 1.
        /// </summary>
        public RenderView RenderViewItem;

        [VL.Core.CompilerServices.CreateNew]
        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static WithViewProjection Create([VL.Core.CompilerServices.Pin("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            var node = new WithViewProjection(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return node.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefault]
        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static WithViewProjection CreateDefault()
        {
            var node = new WithViewProjection(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return node.__CreateDefault__();
        }

        [return: VL.Core.CompilerServices.Pin("State Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public WithViewProjection Update(
            [VL.Core.CompilerServices.Pin("Input", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] global::Stride.Rendering.IGraphicsRendererBase Input_In,
            global::Stride.Core.Mathematics.Matrix View_In,
            global::Stride.Core.Mathematics.Matrix Projection_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("0.05", false)] float Near_Plane_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("100", false)] float Far_Plane_In,
            [VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] out VL.Stride.Rendering.WithRenderView Output_Out)
        {
            base.__GetContext__();
            // The renderer goes to input 0 and is passed by ref, as WritePin takes it.
            VL.AppServices.CompilationHelper.WritePin<global::Stride.Rendering.IGraphicsRendererBase>(WithRenderViewNode.Inputs[0], ref Input_In);

            // RenderView.Update always returns this, so renderViewItem is the same object as
            // RenderViewItem and the comparison below finds no change.
            var renderViewItem = RenderViewItem.Update(View_In, Projection_In, Near_Plane_In, Far_Plane_In, out global::Stride.Rendering.RenderView renderView);
            VL.AppServices.CompilationHelper.WritePin<global::Stride.Rendering.RenderView>(WithRenderViewNode.Inputs[1], ref renderView);

            // The output is read only after both inputs have been written in this call.
            VL.AppServices.CompilationHelper.ReadPin<VL.Stride.Rendering.WithRenderView>(WithRenderViewNode.Outputs[0], out VL.Stride.Rendering.WithRenderView output);
            Output_Out = output;

            var result = this;
            if (base.__GetContext__().IsImmutable)
            {
                if (!EqualityComparer<RenderView>.Default.Equals(renderViewItem, RenderViewItem))
                {
                    result = new WithViewProjection(this);
                    // The node reference is shared with the copy, so both objects write to and
                    // read from the same node.
                    result.WithRenderViewNode = WithRenderViewNode;
                    result.RenderViewItem = renderViewItem;
                }
            }
            else
            {
                RenderViewItem = renderViewItem;
            }
            return result;
        }

        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public WithViewProjection __Create__([VL.Core.CompilerServices.Pin("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var context = Node_Context;
            // Creates the node named WithRenderView from the Stride.Rendering.Advanced category in
            // this node's context.
            var withRenderViewNode = VL.AppServices.CompilationHelper.CreateNodeById(context, "WithRenderView", "Stride.Rendering.Advanced");
            // The nested RenderView gets its own sub-context built from these ids rather than
            // using the parent context directly.
            var renderViewItem = RenderView.Create(context.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", "QaLnIfPHq0GQekTVSNXWS8", 357827u));
            WithRenderViewNode = withRenderViewNode;
            RenderViewItem = renderViewItem;
            return this;
        }

        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public WithViewProjection __CreateDefault__()
        {
            WithRenderViewNode = null;
            // The node field is left null, but the nested object is a default RenderView whose own
            // Render_View is null.
            RenderViewItem = RenderView.CreateDefault();
            return this;
        }

        public void Dispose()
        {
            base.__GetContext__();
            // Each field is handed separately to ShieldedDisposeForManagedFields, the node first
            // and then the nested RenderView.
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)WithRenderViewNode);
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)RenderViewItem);
        }

        void System.IDisposable.Dispose()
        {
            using (base.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public WithViewProjection()
        {
        }

        public WithViewProjection(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public WithViewProjection(WithViewProjection other) : base((VL.Core.PatchedObject)other)
        {
            WithRenderViewNode = other.WithRenderViewNode;
            RenderViewItem = other.RenderViewItem;
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Each field is taken from the dictionary under its key if present and otherwise kept
            // as it is; both values go to __WITH__ together.
            return __WITH__(
                VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Core.IVLNode>(values, "__p_Ax5otx1vEmFP6CJVR4N3h4", ref WithRenderViewNode),
                VL.AppServices.CompilationHelper.GetValueOrExisting<RenderView>(values, "__p_QaLnIfPHq0GQekTVSNXWS8", ref RenderViewItem));
        }

        internal WithViewProjection __WITH__(VL.Core.IVLNode withRenderViewNode, RenderView renderViewItem)
        {
            var result = this;
            if (base.__GetContext__().IsImmutable)
            {
                // A copy is made when either field differs by default equality. Only when both
                // match is this returned unchanged.
                if (!EqualityComparer<VL.Core.IVLNode>.Default.Equals(withRenderViewNode, WithRenderViewNode)
                    || !EqualityComparer<RenderView>.Default.Equals(renderViewItem, RenderViewItem))
                {
                    result = new WithViewProjection(this);
                    result.WithRenderViewNode = withRenderViewNode;
                    result.RenderViewItem = renderViewItem;
                }
            }
            else
            {
                WithRenderViewNode = withRenderViewNode;
                RenderViewItem = renderViewItem;
            }
            return result;
        }
    }

    [System.Serializable]
    [VL.Core.CompilerServices.Name("RenderView")]
    public sealed class RenderView : VL.Core.PatchedObject, System.IDisposable
    {
        /// <summary>
        /// The single Stride RenderView that __Create__ creates and each Update rewrites; null
        /// after __CreateDefault__.
        /// </summary>
        public global::Stride.Rendering.RenderView Render_View;

        [VL.Core.CompilerServices.CreateNew]
        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static RenderView Create([VL.Core.CompilerServices.Pin("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            var node = new RenderView(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return node.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefault]
        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static RenderView CreateDefault()
        {
            var node = new RenderView(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return node.__CreateDefault__();
        }

        [return: VL.Core.CompilerServices.Pin("State Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public RenderView Update(
            global::Stride.Core.Mathematics.Matrix View_In,
            global::Stride.Core.Mathematics.Matrix Projection_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("0.05", false)] float Near_Plane_In,
            [VL.AppServices.CompilerServices.SerializedDefaultValue("100", false)] float Far_Plane_In,
            [VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, false, VL.Model.PinGroupKind.None, 0)] out global::Stride.Rendering.RenderView Output_Out)
        {
            base.__GetContext__();
            // No new view is made per call; the existing one is changed in place, so anything
            // holding an earlier output sees the new values.
            var renderView = Render_View;
            renderView.View = View_In;
            renderView.Projection = Projection_In;
            // Stride multiplies row vectors from the left, so View × Projection applies the view
            // transform first. For example, with View the identity matrix, ViewProjection equals
            // Projection_In.
            _CoreLibBasics_._3D.Matrix._Operations_.OperatorMultiply(View_In, Projection_In, out global::Stride.Core.Mathematics.Matrix viewProjection);
            renderView.ViewProjection = viewProjection;
            // Near and far default to 0.05 and 100 and are stored exactly as given.
            renderView.NearClipPlane = Near_Plane_In;
            renderView.FarClipPlane = Far_Plane_In;
            Output_Out = renderView;
            // Always returns this, because the only state is the Stride RenderView changed above.
            return this;
        }

        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public RenderView __Create__([VL.Core.CompilerServices.Pin("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Created once here and reused by every later Update.
            Render_View = new global::Stride.Rendering.RenderView();
            return this;
        }

        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public RenderView __CreateDefault__()
        {
            Render_View = null;
            return this;
        }

        public void Dispose()
        {
            // Only obtains the context; no field is disposed in this method.
            base.__GetContext__();
        }

        void System.IDisposable.Dispose()
        {
            using (base.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public RenderView()
        {
        }

        public RenderView(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public RenderView(RenderView other) : base((VL.Core.PatchedObject)other)
        {
            // Shares the same Stride RenderView, so an Update on either object changes what the
            // other outputs.
            Render_View = other.Render_View;
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<global::Stride.Rendering.RenderView>(values, "Render_View", ref Render_View));
        }

        internal RenderView __WITH__(global::Stride.Rendering.RenderView renderView)
        {
            var result = this;
            // Follows the same rule as the other __WITH__ methods: copy on change in an immutable
            // context, assign in place otherwise.
            if (base.__GetContext__().IsImmutable)
            {
                if (!EqualityComparer<global::Stride.Rendering.RenderView>.Default.Equals(renderView, Render_View))
                {
                    result = new RenderView(this);
                    result.Render_View = renderView;
                }
            }
            else
            {
                Render_View = renderView;
            }
            return result;
        }
    }
}
