/*
 * Two camera nodes build on the aliased Camera node. LookAtRectCamera computes view and projection
 * matrices from a camera position and a rectangle transform, passes the view to its Camera, sets
 * the computed projection on that Camera, and updates a helper node with the same geometry.
 * OrthoCamera forwards a view matrix, orthographic size and clip planes straight to its Camera.
 * Either class is built by Create, which makes its child nodes under sub-contexts of the given
 * node context, or by CreateDefault. Update then runs each frame and returns the result of
 * __WITH__, which mutates in place in a mutable context and otherwise copies only on change.
 */
using Camera = _VL_Stride_Engine_.Stride.Cameras.Camera_P;
using PerspectiveLookAtRectHelper = _VL_Stride_Engine_.Stride.Cameras.PerspectiveLookAtRectHelper_Df5F732plBANsEoN9BcRzw;
using System;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Engine;
using Stride.Engine.Processors;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Model;

namespace _VL_Stride_Engine_.Stride.Cameras
{
    /// <summary>
    /// Perspective camera node that owns a helper node and a Camera node, both held in public
    /// fields that __WITH__ replaces.
    /// </summary>
    [Serializable]
    [Name("LookAtRectCamera")]
    public sealed class LookAtRectCamera : PatchedObject, IDisposable
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        /// <summary>
        /// Static, so it is shared by every LookAtRectCamera, and Update passes it to every inner
        /// Camera.
        /// </summary>
        public static CameraProjectionMode Projection = CameraProjectionMode.Perspective;

        public PerspectiveLookAtRectHelper LookAtRectHelper;
        public Camera Camera;

        [CreateNew]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static LookAtRectCamera Create([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            // The new instance gets a fresh identity first, and __Create__ then fills in its
            // children.
            return new LookAtRectCamera(Node_Context, NewIdentity()).__Create__(Node_Context);
        }

        [CreateDefault]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static LookAtRectCamera CreateDefault()
        {
            // Default instances use NodeContext.Default, and their children are built without
            // sub-contexts.
            return new LookAtRectCamera(NodeContext.Default, NewIdentity()).__CreateDefault__();
        }

        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public LookAtRectCamera Update(
            Vector3 Camera_Position_In,
            [SerializedDefaultValue("1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1", false)] Matrix Rectangle_Transform_In,
            [SerializedDefaultValue("False", false)] bool Mirror_In,
            [SerializedDefaultValue("0", false)] float Near_Plane_In,
            [SerializedDefaultValue("50", false)] float Far_Plane_In,
            [SerializedDefaultValue("True", false)][Pin("Show Helpers", PinVisibility.Visible, false, PinGroupKind.None, 0)] bool Show_Helpers_In,
            out Entity Helpers_Out,
            [Pin("Camera", PinVisibility.Visible, false, PinGroupKind.None, 0)] out Entity Camera_Out)
        {
            //
            // Update projection from our target location
            //
            global::_CoreLibBasics_._3D.Transform._Operations_.PerspectiveLookAtRect_RightHanded(
                Camera_Position_In,
                Rectangle_Transform_In,
                Mirror_In,
                Near_Plane_In,
                Far_Plane_In,
                out Matrix helperView,
                out Matrix view,
                out Matrix projection,
                out Vector3 eyePosLocal);

            // The helper receives the helper view, the eye position in local space and the raw
            // rectangle transform, so it mirrors the same setup the camera uses.
            var helper = LookAtRectHelper.Update(helperView, eyePosLocal, Rectangle_Transform_In, Show_Helpers_In, out Entity helpers);

            // The clip and size arguments here are fixed literals. Near_Plane_In and Far_Plane_In
            // reach only the matrix computation above, and so shape the projection matrix set on
            // the next lines.
            var camera = Camera.Update(true, view, Projection, 0.125, 10f, false, 1f, 0.05f, 100f, true, true, out Entity cameraEntity);
            // Wrapping the matrix in an Optional gives SetProjectionMatrix a value that is
            // present.
            Optional<Matrix> customProjection = projection;
            // The returned camera is kept, not the one from Update, because this returned object
            // is what __WITH__ stores.
            camera = camera.SetProjectionMatrix(customProjection);

            Helpers_Out = helpers;
            Camera_Out = cameraEntity;
            // Helper and camera are stored together, so a copy is made at most once per frame in
            // an immutable context.
            return __WITH__(helper, camera);
        }

        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public LookAtRectCamera __Create__([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            // Throws before building children if the stack is nearly exhausted, which stops deeply
            // nested node construction from overflowing.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Each child gets its own sub-context with a distinct id under this document.
            var cameraContext = Node_Context.CreateSubContext(DocumentId, "MmxCnEiIjnnOxLl0jilW5W", 334803u);
            // The camera starts with an empty default sequence of extra components.
            var components = global::_VL_Collections_.Collections.Sequence._Operations_.CreateDefault<EntityComponent>();
            var camera = Camera.Create(cameraContext, "", components);
            var helper = PerspectiveLookAtRectHelper.Create(Node_Context.CreateSubContext(DocumentId, "A9H7hIqe0tmLYriFap2nfR", 334962u));
            // Both children are created before either field is set.
            Camera = camera;
            LookAtRectHelper = helper;
            return this;
        }

        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public LookAtRectCamera __CreateDefault__()
        {
            LookAtRectHelper = PerspectiveLookAtRectHelper.CreateDefault();
            Camera = Camera.CreateDefault();
            return this;
        }

        public void Dispose()
        {
            // The helper is disposed before the camera.
            CompilationHelper.ShieldedDisposeForManagedFields(LookAtRectHelper);
            CompilationHelper.ShieldedDisposeForManagedFields(Camera);
        }

        void IDisposable.Dispose()
        {
            // Disposal through IDisposable first makes this object's service registry current if
            // none is, so the child disposal runs with services available.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public LookAtRectCamera()
        {
        }

        public LookAtRectCamera(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copies both field values. __WITH__ uses this to derive a changed instance while the
        /// original keeps its children.
        /// </summary>
        public LookAtRectCamera(LookAtRectCamera other) : base(other)
        {
            LookAtRectHelper = other.LookAtRectHelper;
            Camera = other.Camera;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Keys missing from values keep the existing field, so a dictionary holding only
            // Camera leaves LookAtRectHelper unchanged.
            return __WITH__(
                CompilationHelper.GetValueOrExisting<PerspectiveLookAtRectHelper>(values, nameof(LookAtRectHelper), ref LookAtRectHelper),
                CompilationHelper.GetValueOrExisting<Camera>(values, nameof(Camera), ref Camera));
        }

        internal LookAtRectCamera __WITH__(PerspectiveLookAtRectHelper lookAtRectHelper, Camera camera)
        {
            // In a mutable context the fields are overwritten and the same instance is returned.
            if (!__GetContext__().IsImmutable)
            {
                LookAtRectHelper = lookAtRectHelper;
                Camera = camera;
                return this;
            }

            // In an immutable context, unchanged children by default equality return this, so no
            // allocation is made.
            if (EqualityComparer<PerspectiveLookAtRectHelper>.Default.Equals(lookAtRectHelper, LookAtRectHelper)
                && EqualityComparer<Camera>.Default.Equals(camera, Camera))
                return this;

            // Otherwise a copy carries the new children and this instance is left as it was.
            return new LookAtRectCamera(this)
            {
                LookAtRectHelper = lookAtRectHelper,
                Camera = camera
            };
        }
    }

    /// <summary>
    /// Orthographic camera node that owns a single Camera node.
    /// </summary>
    [Serializable]
    [Name("OrthoCamera")]
    public sealed class OrthoCamera : PatchedObject, IDisposable
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        /// <summary>
        /// Static and shared by all OrthoCamera instances.
        /// </summary>
        public static CameraProjectionMode Projection = CameraProjectionMode.Orthographic;

        public Camera Camera;

        [CreateNew]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static OrthoCamera Create([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            return new OrthoCamera(Node_Context, NewIdentity()).__Create__(Node_Context);
        }

        [CreateDefault]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public static OrthoCamera CreateDefault()
        {
            return new OrthoCamera(NodeContext.Default, NewIdentity()).__CreateDefault__();
        }

        [return: Pin("State Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public OrthoCamera Update(
            [SerializedDefaultValue("1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1", false)] Matrix View_Matrix_In,
            [SerializedDefaultValue("2", false)] float Orthographic_Size_In,
            [SerializedDefaultValue("-1000", false)] float Near_Clip_Plane_In,
            [SerializedDefaultValue("1000", false)] float Far_Clip_Plane_In,
            [SerializedDefaultValue("True", false)][Pin("Show Helper", PinVisibility.Optional, false, PinGroupKind.None, 0)] bool Show_Helper_In,
            [Pin("Output", PinVisibility.Visible, false, PinGroupKind.None, 0)] out Entity Output_Out)
        {
            // The orthographic size goes in the slot that LookAtRectCamera fills with a fixed
            // literal, and Show_Helper_In reaches the camera directly. The default near/far of
            // -1000 and 1000 put the clip range on both sides of the eye.
            var camera = Camera.Update(true, View_Matrix_In, Projection, 0.125, Orthographic_Size_In, false, 1f, Near_Clip_Plane_In, Far_Clip_Plane_In, Show_Helper_In, true, out Entity cameraEntity);

            Output_Out = cameraEntity;
            // For example, in an immutable context where Camera.Update returns an equal camera,
            // __WITH__ returns this. A different camera yields a new OrthoCamera.
            return __WITH__(camera);
        }

        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public OrthoCamera __Create__([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The camera gets its own sub-context with a distinct id under this document.
            var cameraContext = Node_Context.CreateSubContext(DocumentId, "ExfDn6lsvfbOXkWENUAXbM", 335197u);
            var components = global::_VL_Collections_.Collections.Sequence._Operations_.CreateDefault<EntityComponent>();
            Camera = Camera.Create(cameraContext, "", components);
            return this;
        }

        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public OrthoCamera __CreateDefault__()
        {
            // No sub-context is created here. The camera gets its default instance directly.
            Camera = Camera.CreateDefault();
            return this;
        }

        public void Dispose()
        {
            // Camera is the only child, so it is the only one disposed.
            CompilationHelper.ShieldedDisposeForManagedFields(Camera);
        }

        void IDisposable.Dispose()
        {
            // Makes the service registry current if none is before delegating to the public
            // Dispose.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public OrthoCamera()
        {
        }

        public OrthoCamera(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public OrthoCamera(OrthoCamera other) : base(other)
        {
            Camera = other.Camera;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // A missing "Camera" key keeps the current camera.
            return __WITH__(CompilationHelper.GetValueOrExisting<Camera>(values, nameof(Camera), ref Camera));
        }

        internal OrthoCamera __WITH__(Camera camera)
        {
            // A mutable context updates the field in place.
            if (!__GetContext__().IsImmutable)
            {
                Camera = camera;
                return this;
            }

            // Equal cameras return this without copying.
            if (EqualityComparer<Camera>.Default.Equals(camera, Camera))
                return this;

            // A changed camera in an immutable context produces a copy, and the original object is
            // left untouched.
            return new OrthoCamera(this)
            {
                Camera = camera
            };
        }
    }
}
