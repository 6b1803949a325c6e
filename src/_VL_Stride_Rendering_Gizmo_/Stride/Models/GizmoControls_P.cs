/*
 * Turns each frame's mouse and keyboard input into the gizmo's control state. Create builds a
 * hidden input-source node and wraps its component in an entity of its own. Update prefers an
 * input source attached to the camera entity and otherwise uses that node's second output. It maps
 * the mouse into the -1 to 1 range, reads the buttons and Shift, and joins them with the static
 * size and rotation steps into a new state that it both keeps and passes out. Instances from
 * CreateDefault have no node and no entity.
 */
using Stride.Core.Mathematics;
using Stride.Engine;
using Stride.Input;
using VL.AppServices;
using VL.Core;
using VL.Stride.Input;
using _CoreLibBasics_.Primitive;

namespace _VL_Stride_Rendering_Gizmo_.Stride.Models
{
    /// <summary>
    /// What the user does to the gizmo: the mouse (in view-projection space: x and y from -1 to 1, y
    /// up), its buttons (left drags, right blocks) and Shift (uniform scaling), read from the input
    /// source that the window drawing the controls' entity hands it (or the camera's own).
    /// </summary>
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "J4Sh1EM0a93PiZb2CtwA4Y")]
    [VL.Core.CompilerServices.NameAttribute("GizmoControls")]
    public sealed class GizmoControls_P : PatchedObject, System.IDisposable
    {
        /// <summary>The gizmo's size in view space, before the camera's distance scales it.</summary>
        public static float GizmoSize = 0.2f;

        /// <summary>The rotation steps in degrees: small, smaller and big.</summary>
        public static float SmallRotationStep = 15f, SmallerRotationStep = 5f, BigRotationStep = 45f;

        /// <summary>
        /// Hidden node: its first output is the component placed on Entity, and its second is the
        /// input source used when the camera has none. Dispose releases it.
        /// </summary>
        public IVLNode InputSourceNode;
        public Entity Entity;
        public GizmoControlsState_R<Vector3, float, float, float> State;

        /// <summary>
        /// Gives AdM's defaults for the state's generic fields: a zero vector for the Vector3 field
        /// and 0 for each float field.
        /// </summary>
        private struct Defaults : IAdaptiveCreateDefault<Vector3>, IAdaptiveCreateDefault<float>
        {
            public static void CreateDefault(out Vector3 Output_Out) => Output_Out = Vector3.Zero;

            public static void CreateDefault(out float Output_Out) => Output_Out = 0f;
        }

        public static GizmoControls_P Create(NodeContext Node_Context)
        {
            var instance = new GizmoControls_P(Node_Context, NewIdentity());
            // The node is looked up by name and category under a sub-context of this node.
            instance.InputSourceNode = CompilationHelper.CreateNodeById(Node_Context.CreateSubContext("UkmmXsBghGFMCsgR01w34Y", "GizmoControlsInput"), "InputSourceComponent", "Stride.Experimental.Input.Advanced");
            CompilationHelper.ReadPin(instance.InputSourceNode.Outputs[0], out InputSourceComponent component);
            // The component read from the node goes into an entity of its own, which Update passes
            // out as Entity_Out.
            instance.Entity = new Entity("Gizmo Controls") { component };
            instance.State = GizmoControlsState_R<Vector3, float, float, float>.Create<Defaults>(Node_Context);
            return instance;
        }

        public static GizmoControls_P CreateDefault() => new GizmoControls_P(NodeContext.Default, NewIdentity()) { State = GizmoControlsState_R<Vector3, float, float, float>.CreateDefault<Defaults>() };

        public GizmoControls_P Update(bool Enabled_In, Entity Camera_In, out GizmoControlsState_R<Vector3, float, float, float> State_Out, out Entity Entity_Out)
        {
            // A camera entity with its own InputSourceComponent wins. A null camera, a missing
            // component or a missing source falls back to the node's source.
            var source = Camera_In?.Get<InputSourceComponent>()?.InputSource;
            if (source is null)
                CompilationHelper.ReadPin(InputSourceNode.Outputs[1], out source);
            // Only the mouse and keyboard are used; the third device is discarded.
            source.GetDevices(out var mouse, out var keyboard, out _);
            // When the controls are disabled or there is no mouse, the last position is kept while
            // every button reads as released. A drag therefore ends, but the cursor position does
            // not jump.
            var position = State.Mouse_Position;
            bool left = false, right = false, shift = false;
            if (Enabled_In && mouse != null)
            {
                // The mouse position comes in normalized from 0 to 1 with y down. For example,
                // (0.75, 0.25) becomes (0.5, 0.5), which is right of center and above it.
                position = new Vector2(mouse.Position.X * 2 - 1, 1 - mouse.Position.Y * 2);
                left = mouse.DownButtons.Contains(MouseButton.Left);
                right = mouse.DownButtons.Contains(MouseButton.Right);
                // Either Shift key counts; without a keyboard, Shift reads as released.
                shift = keyboard != null && (keyboard.DownKeys.Contains(Keys.LeftShift) || keyboard.DownKeys.Contains(Keys.RightShift));
            }
            // The static size and rotation steps are read on every call, so changing them takes
            // effect on the next Update.
            State = State.Join(position, Vector3.Zero, left, right, shift, false, SmallRotationStep, SmallerRotationStep, BigRotationStep, false, GizmoSize);
            State_Out = State;
            Entity_Out = Entity;
            return this;
        }

        /// <summary>
        /// Only the input node is owned here; the null check covers instances made by
        /// CreateDefault.
        /// </summary>
        public void Dispose() => InputSourceNode?.Dispose();

        public GizmoControls_P() { }

        public GizmoControls_P(NodeContext context, uint identity) : base(context, identity) { }

        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => this;
    }
}
