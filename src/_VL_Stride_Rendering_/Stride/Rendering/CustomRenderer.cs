/*
 * Wraps a VL.Stride.Rendering.CustomRenderer<TState> as a node object. Create builds the wrapper
 * and, through __Create__, a fresh inner renderer; CreateDefault leaves Instance null. Each Update
 * passes the Create and Update delegates to that inner renderer and hands it out as an
 * ISceneRenderer. Instance is the only state, and when the node context is immutable a change
 * produces a copy instead of an in-place assignment.
 */
using System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Rendering
{
    [System.Serializable]
    [VL.Core.CompilerServices.Name("CustomRenderer")]
    public sealed class CustomRenderer<TState> : VL.Core.PatchedObject, System.IDisposable where TState : class
    {
        /// <summary>
        /// The renderer this node drives. __Create__ sets it, __CreateDefault__ leaves it null, and
        /// copies made through the copy constructor share it by reference.
        /// </summary>
        public VL.Stride.Rendering.CustomRenderer<TState> Instance;

        [VL.Core.CompilerServices.CreateNew]
        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static CustomRenderer<TState> Create([VL.Core.CompilerServices.Pin("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            var node = new CustomRenderer<TState>(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return node.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefault]
        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public static CustomRenderer<TState> CreateDefault()
        {
            var node = new CustomRenderer<TState>(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return node.__CreateDefault__();
        }

        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public CustomRenderer<TState> Update(System.Func<TState> Create_In, System.Func<TState, global::Stride.Rendering.RenderDrawContext, TState> Update_In, out global::Stride.Rendering.Compositing.ISceneRenderer Instance_Out)
        {
            base.__GetContext__();
            var renderer = Instance;
            // Both delegates are passed on every call, and the same inner renderer object is then
            // returned as the scene renderer.
            renderer.Update(Create_In, Update_In);
            Instance_Out = renderer;

            var result = this;
            if (base.__GetContext__().IsImmutable)
            {
                // renderer was read from Instance and never reassigned, so both sides are the same
                // reference and result stays this.
                if (!EqualityComparer<VL.Stride.Rendering.CustomRenderer<TState>>.Default.Equals(renderer, Instance))
                {
                    result = new CustomRenderer<TState>(this);
                    result.Instance = renderer;
                }
            }
            else
            {
                Instance = renderer;
            }
            return result;
        }

        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public CustomRenderer<TState> __Create__([VL.Core.CompilerServices.Pin("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is near its limit, so
            // deeply nested creation stops before it overflows.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            Instance = new VL.Stride.Rendering.CustomRenderer<TState>();
            return this;
        }

        [VL.Core.CompilerServices.Name("Dispose")]
        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public CustomRenderer<TState> Dispose_()
        {
            base.__GetContext__();
            // The out value is discarded, and Instance still holds its reference after the call.
            _CoreLibBasics_.Primitive.IDisposable._Operations_.Dispose(Instance, out System.IDisposable _);
            return this;
        }

        [return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
        public CustomRenderer<TState> __CreateDefault__()
        {
            Instance = null;
            return this;
        }

        void System.IDisposable.Dispose()
        {
            // Runs Dispose_ inside the scope returned by MakeCurrentIfNone on this object's
            // service registry; the using block ends that scope even if disposal throws.
            using (base.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose_();
            }
        }

        public CustomRenderer()
        {
        }

        public CustomRenderer(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public CustomRenderer(CustomRenderer<TState> other) : base((VL.Core.PatchedObject)other)
        {
            // Copies the reference, so the original and the copy drive the same inner renderer.
            Instance = other.Instance;
        }

        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Uses the value stored under the key Instance if one is present, otherwise the
            // current field, and passes it to __WITH__.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<VL.Stride.Rendering.CustomRenderer<TState>>(values, "Instance", ref Instance));
        }

        internal CustomRenderer<TState> __WITH__(VL.Stride.Rendering.CustomRenderer<TState> instance)
        {
            var result = this;
            // In an immutable context nothing is changed in place: a copy is made only when the
            // new renderer differs by default equality, otherwise this is returned. In a mutable
            // context the field is overwritten and this is returned.
            if (base.__GetContext__().IsImmutable)
            {
                if (!EqualityComparer<VL.Stride.Rendering.CustomRenderer<TState>>.Default.Equals(instance, Instance))
                {
                    result = new CustomRenderer<TState>(this);
                    result.Instance = instance;
                }
            }
            else
            {
                Instance = instance;
            }
            return result;
        }
    }
}
