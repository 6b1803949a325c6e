// Stand-in for the engine (Stride.Engine): written from the library's callers.
using Stride.Rendering.Lights;

namespace Stride.Engine
{
    /// <summary>A light at the entity: its type (directional, spot, ...) and intensity; it shines along the entity's -Z axis.</summary>
    public sealed class LightComponent : ActivableEntityComponent
    {
        public ILight Type { get; set; } = new LightDirectional();

        public float Intensity { get; set; } = 1.0f;

        /// <summary>The direction the light points at, from the entity's world matrix.</summary>
        public Stride.Core.Mathematics.Vector3 Direction
        {
            get
            {
                if (Entity == null) return -Stride.Core.Mathematics.Vector3.UnitZ;
                Entity.Transform.UpdateWorldMatrix();
                var m = Entity.Transform.WorldMatrix;
                var d = -new Stride.Core.Mathematics.Vector3(m.M31, m.M32, m.M33);
                d.Normalize();
                return d;
            }
        }
    }
}
