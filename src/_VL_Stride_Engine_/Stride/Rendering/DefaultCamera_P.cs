/*
 * Builds one camera entity when the node is created and hands out that same entity on every
 * update. The entity is set up only through Create, and Update outputs whatever was built there.
 */
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Cameras
{
    /// <summary>
    /// The camera a compositor draws through when it is given none: a perspective camera 5 units in
    /// front of the origin (on +Z), looking at it.
    /// </summary>
    [System.Serializable]
    [VL.Core.CompilerServices.NameAttribute("DefaultCamera")]
    public sealed class DefaultCamera_P : PatchedObject, System.IDisposable
    {
        /// <summary>
        /// Stays null unless Create ran; CreateDefault and the parameterless constructor skip
        /// __Create__, so their Update outputs null.
        /// </summary>
        private global::Stride.Engine.Entity entity;

        public static DefaultCamera_P Create(NodeContext Node_Context) => new DefaultCamera_P(Node_Context, NewIdentity()).__Create__();

        public static DefaultCamera_P CreateDefault() => new DefaultCamera_P(NodeContext.Default, NewIdentity());

        private DefaultCamera_P __Create__()
        {
            entity = new global::Stride.Engine.Entity("Default Camera") { new global::Stride.Engine.CameraComponent() };
            // Five units from the origin along +Z. The CameraComponent keeps its own default
            // projection and settings.
            entity.Transform.Position = new global::Stride.Core.Mathematics.Vector3(0, 0, 5);
            return this;
        }

        public DefaultCamera_P Update(out global::Stride.Engine.Entity Output_Out)
        {
            Output_Out = entity;
            return this;
        }

        public void Dispose() { }

        public DefaultCamera_P() { }

        public DefaultCamera_P(NodeContext context, uint identity) : base(context, identity) { }

        /// <summary>
        /// Returns the same instance, so the entity is shared rather than copied.
        /// </summary>
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) => this;
    }
}
