/*
 * A VL node that keeps an orbit camera's state across frames: an interest point, yaw and pitch in
 * turns, and a distance. Each Update first seeds that state on the first call or on Reset. It then
 * lets the OrbitMouse and OrbitKeys helpers change it, builds the camera's world matrix from it,
 * and copies the projection settings into the Stride camera. The entity and camera are created
 * once in Create, and every later Update changes them in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Stride.Core.Mathematics;
using Stride.Engine;
using Stride.Engine.Processors;
using Stride.Input;
using VL.Core;
using _VL_Stride_Engine_.Stride.Cameras.OrbitController;

namespace _VL_Stride_Engine_.Stride.Cameras
{
    /// <summary>
    /// A camera entity that orbits an interest point and looks at it: yaw and pitch (in turns) and a
    /// distance place it, the mouse and keyboard of the input source move it while the controls are enabled, and
    /// Reset (or the first update) brings it back to the initial values.
    /// </summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("OrbitCamera")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class OrbitCamera : PatchedObject<OrbitCamera>, IDisposable
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";
        private const string DefinitionId = "OrbitCamera";

        public Entity Entity;
        public CameraComponent Camera;
        public OrbitMouse_C Mouse;
        public OrbitKeys_C Keys;
        /// <summary>
        /// False until the first Update, which then takes the initial values just as a Reset does.
        /// </summary>
        public bool Initialized;
        public Vector3 Interest;
        /// <summary>
        /// Yaw and pitch are fractions of a full turn, and Distance is in world units.
        /// </summary>
        public float Yaw, Pitch, Distance;

        public OrbitCamera() { }

        public OrbitCamera(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static OrbitCamera Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Gives the two helper nodes sub-contexts of this node's definition.
            Node_Context = Node_Context.WithDefinitionId(DocumentId, DefinitionId).WithIsImmutable(false);
            var camera = new CameraComponent();
            var entity = new Entity("Orbit Camera");
            entity.Add(camera);
            return new OrbitCamera(Node_Context, NewIdentity())
            {
                Entity = entity,
                Camera = camera,
                Mouse = OrbitMouse_C.Create(Node_Context.CreateSubContext(DocumentId, "OrbitMouse")),
                Keys = OrbitKeys_C.Create(Node_Context.CreateSubContext(DocumentId, "OrbitKeys")),
            };
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static OrbitCamera CreateDefault() => Create(NodeContext.CurrentRoot);

        /// <summary>
        /// The camera is at Interest + Rotation(Yaw, Pitch) * (0, 0, -Distance), looking at the
        /// interest; angles are in turns, the field of view too.
        /// </summary>
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public OrbitCamera Update(
            [VL.Core.Import.PinAttribute(Name = "Initial Interest")] Vector3 Initial_Interest_In,
            [VL.Core.Import.PinAttribute(Name = "Initial Yaw")] float Initial_Yaw_In,
            [VL.Core.Import.PinAttribute(Name = "Initial Pitch")] float Initial_Pitch_In,
            [VL.Core.Import.PinAttribute(Name = "Initial Distance")] float Initial_Distance_In,
            [VL.Core.Import.PinAttribute(Name = "Field Of View")] float Field_Of_View_In,
            [VL.Core.Import.PinAttribute(Name = "Projection")] CameraProjectionMode Projection_In,
            [VL.Core.Import.PinAttribute(Name = "Near Clip Plane")] float Near_Clip_Plane_In,
            [VL.Core.Import.PinAttribute(Name = "Far Clip Plane")] float Far_Clip_Plane_In,
            [VL.Core.Import.PinAttribute(Name = "Enable Mouse")] bool Enable_Mouse_In,
            [VL.Core.Import.PinAttribute(Name = "Input Source")] IInputSource Input_Source_In,
            [VL.Core.Import.PinAttribute(Name = "Aspect Ratio")] float Aspect_Ratio_In,
            [VL.Core.Import.PinAttribute(Name = "Use Custom Aspect Ratio")] bool Use_Custom_Aspect_Ratio_In,
            [VL.Core.Import.PinAttribute(Name = "Reset")] bool Reset_In,
            [VL.Core.Import.PinAttribute(Name = "Projection Matrix")] Optional<Matrix> Projection_Matrix_In,
            [VL.Core.Import.PinAttribute(Name = "Enable Keyboard")] bool Enable_Keyboard_In,
            [VL.Core.Import.PinAttribute(Name = "Enabled")] bool Enabled_In,
            [VL.Core.Import.PinAttribute(Name = "Output")] out Entity Output_Out,
            [VL.Core.Import.PinAttribute(Name = "Position")] out Vector3 Position_Out,
            [VL.Core.Import.PinAttribute(Name = "Frustum")] out BoundingFrustum Frustum_Out,
            [VL.Core.Import.PinAttribute(Name = "View")] out Matrix View_Out,
            [VL.Core.Import.PinAttribute(Name = "Camera Component")] out CameraComponent Camera_Component_Out)
        {
            if (!Initialized || Reset_In)
            {
                Interest = Initial_Interest_In;
                Yaw = Initial_Yaw_In;
                Pitch = Initial_Pitch_In;
                Distance = Initial_Distance_In;
                Initialized = true;
            }

            var devices = Input_Source_In?.Devices;
            // This rotation comes from the angles before this frame's input, and the pan axes
            // below use it.
            var rotation = Quaternion.RotationYawPitchRoll(Yaw * MathUtil.TwoPi, Pitch * MathUtil.TwoPi, 0);
            if (Enabled_In && Enable_Mouse_In && devices != null)
            {
                Mouse = Mouse.Update(devices.OfType<IMouseDevice>().FirstOrDefault(), out var turn, out var pan, out var zoom);
                // Yaw is not wrapped, so it can grow past one turn.
                Yaw += turn.X;
                // The pitch stays short of straight up or down, so the camera never flips over.
                Pitch = Math.Clamp(Pitch + turn.Y, -0.249f, 0.249f);
                // The zoom from the mouse is used as a factor on the distance.
                Distance *= zoom;
                var right = Vector3.Transform(Vector3.UnitX, rotation);
                var upAxis = Vector3.Transform(Vector3.UnitY, rotation);
                // Panning is scaled by the distance, so it feels the same near and far. For
                // example, at distance 10 a pan of 0.01 right moves the interest 0.1 units along
                // the camera's right axis.
                Interest += (right * pan.X + upAxis * pan.Y) * Math.Abs(Distance);
            }
            if (Enabled_In && Enable_Keyboard_In && devices != null)
            {
                Keys = Keys.Update(devices.OfType<IKeyboardDevice>().FirstOrDefault(), out var zoom);
                Distance *= zoom;
            }

            // Rebuilt after the input so the pose uses this frame's angles.
            rotation = Quaternion.RotationYawPitchRoll(Yaw * MathUtil.TwoPi, Pitch * MathUtil.TwoPi, 0);
            // With yaw and pitch 0 and the interest at the origin, distance 5 puts the camera at
            // (0, 0, -5). A negative distance puts it on the other side.
            var position = Interest + Vector3.Transform(new Vector3(0, 0, -Distance), rotation);
            // The camera looks at the interest (along the rotation's forward when it sits on it).
            var up = Vector3.Transform(Vector3.UnitY, rotation);
            // LookAt needs a target apart from the eye, so at almost zero distance the camera
            // looks one unit along its rotated -Z instead.
            var target = Math.Abs(Distance) > 1e-6f ? Interest : position + Vector3.Transform(-Vector3.UnitZ, rotation);
            Entity.Transform.UseTRS = false;
            // With TRS off, the local matrix is used as it is. The inverse of the view matrix
            // places the entity in the world.
            Entity.Transform.LocalMatrix = Matrix.Invert(Matrix.LookAtRH(position, target, up));

            Camera.Enabled = Enabled_In;
            Camera.Projection = Projection_In;
            // Stride takes this angle in degrees, so a field of view of 0.25 turns becomes 90
            // degrees.
            Camera.VerticalFieldOfView = Field_Of_View_In * 360f;
            // The orthographic size follows the distance, so zooming also works in orthographic
            // projection.
            Camera.OrthographicSize = Math.Abs(Distance);
            Camera.NearClipPlane = Near_Clip_Plane_In;
            Camera.FarClipPlane = Far_Clip_Plane_In;
            Camera.UseCustomAspectRatio = Use_Custom_Aspect_Ratio_In;
            Camera.AspectRatio = Aspect_Ratio_In;
            Camera.UseCustomProjectionMatrix = Projection_Matrix_In.HasValue;
            if (Projection_Matrix_In.HasValue)
                Camera.ProjectionMatrix = Projection_Matrix_In.Value;
            // Recomputes the camera's matrices so that the frustum and view outputs below reflect
            // this frame's settings.
            Camera.Update(Aspect_Ratio_In);

            Output_Out = Entity;
            Position_Out = position;
            Frustum_Out = new BoundingFrustum(ref Camera.ViewProjectionMatrix);
            View_Out = Camera.ViewMatrix;
            Camera_Component_Out = Camera;
            return this;
        }

        public void Dispose() { }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values) => this;
    }
}
