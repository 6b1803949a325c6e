/*
 * Registers the scene, camera, model, light, shadow-map and mesh nodes with the host's registry.
 * Most of them are built by SetterNode, which wraps one freshly made object and turns each In call
 * into an input pin that writes its value straight into a property of that object. The object is
 * therefore current as soon as a pin is written, and the single output returns the object itself.
 * Mesh nodes keep plain pins instead and go through MeshNode, which generates the mesh again only
 * when the input values differ from the ones last used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Stride.Core.Mathematics;
using Stride.Engine;
using Stride.Engine.Processors;
using Stride.Graphics;
using Stride.Graphics.GeometricPrimitives;
using Stride.Rendering;
using Stride.Rendering.Lights;
using VL.Core;
using VL.Stride.Core;
using VL.Stride.Rendering.Models;

namespace VL.Stride.Engine
{
    /// <summary>
    /// The scene nodes that the documents create by name: the camera, model and light components,
    /// the light types and shadow maps, and the mesh generators.
    /// </summary>
    public static class EngineNodes
    {
        public static void Register(NodeFactoryRegistry registry)
        {
            RegisterComponents(registry);
            RegisterScenes(registry);
            RegisterLights(registry);
            RegisterMeshes(registry);
        }

        /// <summary>
        /// A node that holds one object: each input pin sets a property of the object as it is written,
        /// since the callers write the inputs and read the output without updating the node in
        /// between. Reading the output (or updating the node) runs the optional refresh first.
        /// </summary>
        private sealed class SetterNode<T> where T : class
        {
            /// <summary>
            /// Collects the pins in the order In is called; that order is the node's input pin
            /// order.
            /// </summary>
            private readonly List<IVLPin> inputs = new();
            private readonly T instance;

            public SetterNode(T instance) => this.instance = instance;

            /// <summary>
            /// Writes the initial value into the object at once, so a fresh node already carries
            /// its pin defaults. For the camera, the initial 0.125 turns sets VerticalFieldOfView
            /// to 45 before anything is read. Returns the builder so the calls can be chained.
            /// </summary>
            public SetterNode<T> In<TValue>(TValue initial, Action<T, TValue> set)
            {
                // The pin closes over instance and calls set on every write, whether or not the
                // value changed.
                var pin = new InputPin<TValue>(initial, v => set(instance, v));
                set(instance, initial);
                inputs.Add(pin);
                return this;
            }

            /// <summary>
            /// The Node gets no dispose action, so disposing it leaves the wrapped object as it is.
            /// </summary>
            public IVLNode Build(NodeContext context, Action<T> refresh = null)
            {
                var output = new LivePin<T>(() => { refresh?.Invoke(instance); return instance; });
                // ToArray fixes the pin list here; In calls made after Build do not reach this
                // node.
                return new Node(context, inputs.ToArray(), new IVLPin[] { output }, () => refresh?.Invoke(instance));
            }
        }

        /// <summary>An input that keeps the value written to it and hands it on as it is written.</summary>
        private sealed class InputPin<T> : IVLPin<T>
        {
            private readonly Action<T> written;
            private T value;

            public InputPin(T initial, Action<T> written)
            {
                value = initial;
                this.written = written;
            }

            public T Value
            {
                get => value;
                // The value is stored first and then handed on. When the callback throws, as the
                // cascade-count check does for 3, Value already reads 3 while the shadow map keeps
                // its previous count.
                set { this.value = value; written(value); }
            }

            public Type Type => typeof(T);

            public object BoxedValue
            {
                get => Value;
                // The cast happens before anything is stored, so a value that does not cast to T
                // throws and leaves both the pin and the object unchanged.
                set => Value = (T)value;
            }
        }

        private static void RegisterScenes(NodeFactoryRegistry registry)
        {
            // Inputs: the root scene. Outputs: the system, and its scene instance.
            registry.Register("SceneInstanceSystem", "Stride.Advanced", context =>
            {
                // One system per node; each update advances it with a new GameTime.
                var system = new SceneInstanceSystem();
                var scene = new InputPin<Scene>(null, v => system.RootScene = v);
                // Both outputs are plain Pins holding the system and the SceneInstance read here
                // at creation; they are not read again later. global:: is needed because inside
                // VL.Stride.Engine a bare Stride resolves to VL.Stride.
                return new Node(context, new IVLPin[] { scene },
                    new IVLPin[] { new Pin<SceneInstanceSystem>(system), new Pin<SceneInstance>(system.SceneInstance) },
                    () => system.Update(new global::Stride.Games.GameTime()));
            });
        }

        /// <summary>
        /// The field-of-view pin takes turns and multiplies them by 360, so 0.125 becomes 45
        /// degrees and 0.25 becomes 90. The camera's refresh calls Update on the component. The
        /// model pin spells global::Stride.Rendering.Model for the same name-lookup reason as the
        /// scene system. Each LightComponent starts with its own new LightDirectional.
        /// </summary>
        private static void RegisterComponents(NodeFactoryRegistry registry)
        {
            // Inputs: Use Custom View Matrix, View Matrix, Projection, Vertical Field Of View (turns),
            // Orthographic Size, Use Custom Aspect Ratio, Aspect Ratio, Near Clip Plane, Far Clip Plane,
            // Use Custom Projection Matrix, Projection Matrix, Enabled. Output: the component, its view
            // and projection computed from them (and its entity's place) when it is read.
            registry.Register("CameraComponent", "Stride.Cameras", context => new SetterNode<CameraComponent>(new CameraComponent())
                .In(false, (c, v) => c.UseCustomViewMatrix = v)
                .In(Matrix.Identity, (c, v) => c.ViewMatrix = v)
                .In(CameraProjectionMode.Perspective, (c, v) => c.Projection = v)
                .In(0.125, (c, v) => c.VerticalFieldOfView = (float)(v * 360.0))
                .In(10f, (c, v) => c.OrthographicSize = v)
                .In(false, (c, v) => c.UseCustomAspectRatio = v)
                .In(CameraComponent.DefaultAspectRatio, (c, v) => c.AspectRatio = v)
                .In(0.05f, (c, v) => c.NearClipPlane = v)
                .In(100f, (c, v) => c.FarClipPlane = v)
                .In(false, (c, v) => c.UseCustomProjectionMatrix = v)
                .In(Matrix.Identity, (c, v) => c.ProjectionMatrix = v)
                .In(true, (c, v) => c.Enabled = v)
                .Build(context, c => c.Update()));

            // Inputs: Model, Render Group, Is Shadow Caster, Enabled. Output: the component.
            registry.Register("ModelComponent", "Stride.Models", context => new SetterNode<ModelComponent>(new ModelComponent())
                .In<global::Stride.Rendering.Model>(null, (c, v) => c.Model = v)
                .In(RenderGroup.Group0, (c, v) => c.RenderGroup = v)
                .In(true, (c, v) => c.IsShadowCaster = v)
                .In(true, (c, v) => c.Enabled = v)
                .Build(context));

            // Inputs: Light (the light type), Intensity, Enabled. Output: the component.
            registry.Register("LightComponent", "Stride.Lights.Advanced", context => new SetterNode<LightComponent>(new LightComponent())
                .In<ILight>(new LightDirectional(), (c, v) => c.Type = v)
                .In(1f, (c, v) => c.Intensity = v)
                .In(true, (c, v) => c.Enabled = v)
                .Build(context));
        }

        /// <summary>
        /// Each light node starts with its own new shadow map, so two lights share one only if a
        /// caller writes the same map into both.
        /// </summary>
        private static void RegisterLights(NodeFactoryRegistry registry)
        {
            const string LightTypes = "Stride.Lights.Advanced.LightTypes";
            // The cascade-count pin accepts only 1, 2 or 4, and any other value throws
            // ArgumentOutOfRangeException from the pin's setter. Its initial 4 passes the check
            // when In applies it at construction.
            const string ShadowMaps = "Stride.Lights.Advanced.ShadowMaps";

            // Inputs: Color, Shadow.
            registry.Register("LightDirectional", LightTypes, context => new SetterNode<LightDirectional>(new LightDirectional())
                .In(new Color4(1, 1, 1, 1), (l, v) => l.Color = v)
                .In(new LightDirectionalShadowMap(), (l, v) => l.Shadow = v)
                .Build(context));

            // Inputs: Color, Shadow, Range, Inner Angle, Outer Angle (degrees).
            registry.Register("LightSpot", LightTypes, context => new SetterNode<LightSpot>(new LightSpot())
                .In(new Color4(1, 1, 1, 1), (l, v) => l.Color = v)
                .In(new LightStandardShadowMap(), (l, v) => l.Shadow = v)
                .In(3f, (l, v) => l.Range = v)
                .In(30f, (l, v) => l.AngleInner = v)
                .In(35f, (l, v) => l.AngleOuter = v)
                .Build(context));

            // Inputs: Enabled, Cascade Count, Depth Bias, Normal Offset Scale, Filter, Size.
            registry.Register("LightDirectionalShadowMap", ShadowMaps, context => new SetterNode<LightDirectionalShadowMap>(new LightDirectionalShadowMap())
                .In(true, (s, v) => s.Enabled = v)
                .In(4, (s, v) => s.CascadeCount = v is 1 or 2 or 4 ? v : throw new ArgumentOutOfRangeException(nameof(s.CascadeCount), "A directional shadow has 1, 2 or 4 cascades."))
                .In(0.01f, (s, v) => s.DepthBias = v)
                .In(10f, (s, v) => s.NormalOffsetScale = v)
                .In<ILightShadowMapFilterType>(null, (s, v) => s.Filter = v)
                .In(LightShadowMapSize.Medium, (s, v) => s.Size = v)
                .Build(context));

            // Inputs: Filter, Size, Depth Bias, Normal Offset Scale, Enabled.
            registry.Register("LightStandardShadowMap", ShadowMaps, context => new SetterNode<LightStandardShadowMap>(new LightStandardShadowMap())
                .In<ILightShadowMapFilterType>(null, (s, v) => s.Filter = v)
                .In(LightShadowMapSize.Medium, (s, v) => s.Size = v)
                .In(0.01f, (s, v) => s.DepthBias = v)
                .In(10f, (s, v) => s.NormalOffsetScale = v)
                .In(true, (s, v) => s.Enabled = v)
                .Build(context));

            // Inputs: Filter Size.
            registry.Register("LightShadowMapFilterTypePcf", ShadowMaps, context => new SetterNode<LightShadowMapFilterTypePcf>(new LightShadowMapFilterTypePcf())
                .In(LightShadowMapFilterTypePcfSize.Filter5x5, (f, v) => f.FilterSize = v)
                .Build(context));
        }

        /// <summary>
        /// A mesh generator node: its inputs, and a function that generates the vertices and indices
        /// from them. The mesh is generated when it is read (or the node updated) after an input changed.
        /// </summary>
        private static IVLNode MeshNode(NodeContext context, IVLPin[] inputs, Func<GeometricMeshData<VertexPositionNormalTexture>> generate)
        {
            Mesh mesh = null;
            // Null until the first read, which forces the first generation.
            object[] last = null;
            Mesh Current()
            {
                var current = Array.ConvertAll(inputs, p => p.BoxedValue);
                // Compares element by element with object equality, so boxed values compare by
                // value. Writing Vector3.One again to a box's size keeps the mesh, while changing
                // its tessellation from 1 to 2 generates a new one.
                if (last == null || !((IStructuralEquatable)current).Equals(last, EqualityComparer<object>.Default))
                {
                    last = current;
                    // generate reads the same pins that were just compared, and the device is
                    // looked up from the context at this moment.
                    mesh = generate().ToMesh(VL.Stride.Resources.GetDevice(context));
                }
                return mesh;
            }
            // Reading the output and updating both go through Current, so whichever comes first
            // generates the mesh and the other returns the cached one.
            return new Node(context, inputs, new IVLPin[] { new LivePin<Mesh>(Current) }, () => Current());
        }

        private static void RegisterMeshes(NodeFactoryRegistry registry)
        {
            const string Meshes = "Stride.Models.Meshes";

            // Inputs: Size, Tessellation. Writing a plain Pin only stores the value; the mesh
            // follows on the next read or update.
            registry.Register("BoxMesh", Meshes, context =>
            {
                var size = new Pin<Vector3>(Vector3.One);
                var tessellation = new Pin<int>(1);
                return MeshNode(context, new IVLPin[] { size, tessellation }, () => GeometricPrimitive.Cube.New(size.Value, tessellation.Value));
            });

            // Inputs: Size, Tessellation, Normal, Back Face. The call takes size and tessellation
            // component by component, and back face before the normal.
            registry.Register("PlaneMesh", Meshes, context =>
            {
                var size = new Pin<Vector2>(Vector2.One);
                var tessellation = new Pin<Int2>(new Int2(1, 1));
                var normal = new Pin<NormalDirection>(NormalDirection.UpZ);
                var backFace = new Pin<bool>(false);
                return MeshNode(context, new IVLPin[] { size, tessellation, normal, backFace },
                    () => GeometricPrimitive.Plane.New(size.Value.X, size.Value.Y, tessellation.Value.X, tessellation.Value.Y, backFace.Value, normal.Value));
            });

            // Inputs: Radius, Tessellation. The radius is doubled before it is passed, so the
            // default 0.5 reaches Sphere.New as 1.
            registry.Register("SphereMesh", Meshes, context =>
            {
                var radius = new Pin<float>(0.5f);
                var tessellation = new Pin<int>(16);
                return MeshNode(context, new IVLPin[] { radius, tessellation }, () => GeometricPrimitive.Sphere.New(radius.Value * 2, tessellation.Value));
            });

            registry.Register("CapsuleMesh", Meshes, context =>
            {
                var length = new Pin<float>(0.5f);
                var radius = new Pin<float>(0.5f);
                var tessellation = new Pin<int>(8);
                return MeshNode(context, new IVLPin[] { length, radius, tessellation }, () => GeometricPrimitive.Capsule.New(length.Value, radius.Value, tessellation.Value));
            });

            registry.Register("TorusMesh", Meshes, context =>
            {
                var radius = new Pin<float>(0.5f);
                var thickness = new Pin<float>(0.25f);
                var tessellation = new Pin<int>(16);
                return MeshNode(context, new IVLPin[] { radius, thickness, tessellation }, () => GeometricPrimitive.Torus.New(radius.Value, thickness.Value, tessellation.Value));
            });

            // Inputs in pin order: Height, Base Radius, Top Radius, From Angle, To Angle, Capped,
            // Back Face, Tessellation, Anchor. Tessellation's X and Y go in as separate arguments,
            // and the anchor together with the height becomes the last argument through
            // MeshBuilder.Bottom.
            registry.Register("CylinderMesh", Meshes, context =>
            {
                var height = new Pin<float>(1f);
                var baseRadius = new Pin<float>(0.5f);
                var topRadius = new Pin<float>(0.5f);
                var fromAngle = new Pin<float>(0f);
                var toAngle = new Pin<float>(1f);
                var capped = new Pin<bool>(true);
                var backFace = new Pin<bool>(false);
                var tessellation = new Pin<Int2>(new Int2(16, 1));
                var anchor = new Pin<AnchorMode>(AnchorMode.Middle);
                return MeshNode(context, new IVLPin[] { height, baseRadius, topRadius, fromAngle, toAngle, capped, backFace, tessellation, anchor },
                    () => GeometricPrimitive.Cylinder.New(height.Value, baseRadius.Value, topRadius.Value, tessellation.Value.X, tessellation.Value.Y,
                        fromAngle.Value, toAngle.Value, capped.Value, backFace.Value, MeshBuilder.Bottom(anchor.Value, height.Value)));
            });

            // A cylinder with its top radius fixed at 0. The inputs end with Slope UV, which
            // changes only texture coordinates, after the geometry is made.
            registry.Register("ConeMesh", Meshes, context =>
            {
                var height = new Pin<float>(1f);
                var radius = new Pin<float>(0.5f);
                var fromAngle = new Pin<float>(0f);
                var toAngle = new Pin<float>(1f);
                var capped = new Pin<bool>(true);
                var backFace = new Pin<bool>(false);
                var tessellation = new Pin<Int2>(new Int2(16, 1));
                var anchor = new Pin<AnchorMode>(AnchorMode.Middle);
                var slopeUV = new Pin<SlopeUVMode>(SlopeUVMode.SideProjected);
                return MeshNode(context, new IVLPin[] { height, radius, fromAngle, toAngle, capped, backFace, tessellation, anchor, slopeUV }, () =>
                {
                    var data = GeometricPrimitive.Cylinder.New(height.Value, radius.Value, 0, tessellation.Value.X, tessellation.Value.Y,
                        fromAngle.Value, toAngle.Value, capped.Value, backFace.Value, MeshBuilder.Bottom(anchor.Value, height.Value));
                    if (slopeUV.Value == SlopeUVMode.TopProjected)
                        for (var i = 0; i < data.Vertices.Length; i++)
                        {
                            var p = data.Vertices[i].Position;
                            // With radius 0.5, a vertex at X 0.5, Z 0 gets UV (1, 0.5), and one at
                            // X -0.5 gets (0, 0.5). A zero radius would divide by zero, so every
                            // vertex then gets (0.5, 0.5).
                            data.Vertices[i].TextureCoordinate = radius.Value != 0 ? new Vector2(0.5f + p.X / (2 * radius.Value), 0.5f - p.Z / (2 * radius.Value)) : new Vector2(0.5f, 0.5f);
                        }
                    return data;
                });
            });

            // Inputs: Outer Radius, Inner Radius, From Angle, To Angle, Tessellation, Normal, Back
            // Face; unlike the plane and the round rectangle, Back Face starts true.
            registry.Register("DiscMesh", Meshes, context =>
            {
                var outerRadius = new Pin<float>(0.5f);
                var innerRadius = new Pin<float>(0.25f);
                var fromAngle = new Pin<float>(0f);
                var toAngle = new Pin<float>(1f);
                var tessellation = new Pin<int>(16);
                var normal = new Pin<NormalDirection>(NormalDirection.UpZ);
                var backFace = new Pin<bool>(true);
                return MeshNode(context, new IVLPin[] { outerRadius, innerRadius, fromAngle, toAngle, tessellation, normal, backFace },
                    () => DiscMesh.New(outerRadius.Value, innerRadius.Value, fromAngle.Value, toAngle.Value, tessellation.Value, normal.Value, backFace.Value));
            });

            // Inputs: Size, Radius, Sharp Corners, Corner Tessellation, Normal, Back Face, passed
            // in that order.
            registry.Register("RoundRectangleMesh", Meshes, context =>
            {
                var size = new Pin<Vector2>(Vector2.One);
                var radius = new Pin<float>(0.25f);
                var sharpCorners = new Pin<RoundRectangleMesh.SharpCorner>(RoundRectangleMesh.SharpCorner.None);
                var cornerTessellation = new Pin<int>(8);
                var normal = new Pin<NormalDirection>(NormalDirection.UpZ);
                var backFace = new Pin<bool>(false);
                return MeshNode(context, new IVLPin[] { size, radius, sharpCorners, cornerTessellation, normal, backFace },
                    () => RoundRectangleMesh.New(size.Value, radius.Value, sharpCorners.Value, cornerTessellation.Value, normal.Value, backFace.Value));
            });
        }
    }
}
