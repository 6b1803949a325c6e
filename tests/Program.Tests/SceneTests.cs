/*
 * Drives the Stride scene nodes the way a host runs them and checks what they hand out. Each test
 * opens its own Host and creates nodes under sub-contexts of that host's context. It then feeds
 * the nodes either through their typed Setup, Set and Update calls or through pin writes by index,
 * and asserts on the entities, components, meshes, cameras and lights that come out. The private
 * helpers build spreads, unwrap out parameters, read and write pins, and measure meshes. Where a
 * world matrix is read outside a running scene, the test recomputes it first.
 */
using System.Linq;
using Stride.Core.Mathematics;
using Stride.Engine;
using Stride.Rendering;
using Stride.Rendering.Lights;
using VL.AppServices;
using VL.Core;
using VL.Lib.Collections;
using _VL_Stride_Engine_.Stride;

namespace Program.Tests
{
    /// <summary>The scene half of the engine document: entities, groups, scenes, models, cameras and lights, run as the host runs them.</summary>
    public class SceneTests
    {
        /// <summary>
        /// Builds the immutable Spread the nodes take as input by pushing each argument through a
        /// SpreadBuilder in order. No arguments give an empty spread, which the root scene test
        /// uses to clear its sub-scenes.
        /// </summary>
        private static Spread<T> SpreadOf<T>(params T[] items)
        {
            var builder = new SpreadBuilder<T>();
            foreach (var item in items) builder.Add(item);
            return builder.ToSpread();
        }

        /// <summary>
        /// Unwraps the entity a node hands out through its out parameter. For a disabled node this
        /// is null, as the component test shows.
        /// </summary>
        private static Entity EntityOf(Entity_P node)
        {
            node.GetEntity(out var entity);
            return entity;
        }

        /// <summary>
        /// SetChildren changes the group's and the scene's entities at once. An output fetched
        /// earlier by Update therefore reflects later SetChildren calls without another Update.
        /// </summary>
        [Fact]
        public void SceneGraph_ChildrenEndUpInOrderWithTheirTransformAndComponents_AndRemovedOnesLeave()
        {
            using var host = new Host();
            var ctx = host.Context;
            var a = Entity_P.Create(ctx.CreateSubContext("test", "a"), "A", null);
            var b = Entity_P.Create(ctx.CreateSubContext("test", "b"), "B", null);
            var c = Entity_P.Create(ctx.CreateSubContext("test", "c"), "C", null);
            var group = Group_P.Create(ctx.CreateSubContext("test", "group"));

            var model = new ModelComponent();
            // The node calls return the node to go on with, so the tests assign each result back.
            a = a.SetComponents(SpreadOf<EntityComponent>(model));
            a = a.SetTransformation(Matrix.Translation(1, 2, 3));
            // The spread lists B, A, C, an order different from creation order. The assertion
            // below therefore proves the group follows the spread, not the order in which the
            // entities were made.
            group = group.SetChildren(SpreadOf(EntityOf(b), EntityOf(a), EntityOf(c)));
            // The group entity handed out here is kept and reused below to observe later
            // SetChildren calls and the disposal.
            group = group.Update(out var groupEntity);

            Assert.Equal(new[] { "B", "A", "C" }, groupEntity.GetChildren().Select(e => e.Name));
            Assert.Same(groupEntity, EntityOf(a).GetParent());
            // Going through SetComponents set the component's Entity back-reference to A.
            Assert.Same(EntityOf(a), model.Entity);
            // No scene processes A, so its world matrix is recomputed by hand before it is read.
            // The group entity is never moved, so the world translation is the local (1, 2, 3).
            EntityOf(a).Transform.UpdateWorldMatrix();
            Assert.Equal(new Vector3(1, 2, 3), EntityOf(a).Transform.WorldMatrix.TranslationVector);

            // Leaving A out detaches it; the others keep their order.
            group = group.SetChildren(SpreadOf(EntityOf(c), EntityOf(b)));
            // SetChildren alone, with no Update, has already regrouped: A is gone and C now comes
            // before B, as the spread lists them.
            Assert.Equal(new[] { "C", "B" }, groupEntity.GetChildren().Select(e => e.Name));
            Assert.Null(EntityOf(a).GetParent());

            // A scene takes the group as a root entity; the entity can't be in the group and the scene at once.
            var scene = Scene_P.Create(ctx.CreateSubContext("test", "scene"));
            // A, just detached from the group, can now be a root entity of the scene beside the
            // group entity.
            scene = scene.SetChildren(SpreadOf(groupEntity, EntityOf(a)));
            scene = scene.Update(out var sceneOut);
            // ToArray snapshots the scene's entity list so it can be compared in order with the
            // expected array.
            Assert.Equal(new[] { groupEntity, EntityOf(a) }, sceneOut.Entities.ToArray());

            // A is dropped from the spread without calling Update, yet it leaves sceneOut, the
            // same scene object fetched above.
            scene = scene.SetChildren(SpreadOf(groupEntity));
            Assert.Null(EntityOf(a).Scene);
            Assert.Equal(new[] { groupEntity }, sceneOut.Entities.ToArray());

            // Disposing the group lets go of its children.
            group.Dispose();
            // The group entity outlives the disposal but has no children left.
            Assert.Empty(groupEntity.GetChildren());
        }

        /// <summary>
        /// Replacing the component spread takes the old components off the entity. Giving a
        /// component to a second entity takes it from the first. Disabling the node hides its
        /// entity without making a new one.
        /// </summary>
        [Fact]
        public void Entity_ComponentsReplacedOrGivenToAnotherEntityLeaveIt_AndDisabledItGivesNoEntity()
        {
            using var host = new Host();
            var node = Entity_P.Create(host.Context.CreateSubContext("test", "e"), "E", null);
            var entity = EntityOf(node);
            var first = new ModelComponent();
            var second = new LightComponent();
            node = node.SetComponents(SpreadOf<EntityComponent>(first));
            node = node.SetComponents(SpreadOf<EntityComponent>(second));
            // The model component from the first spread was detached when the second spread
            // replaced it.
            Assert.Null(first.Entity);
            Assert.Same(entity, second.Entity);
            // After the replacement, the transform component is still first in the entity's
            // component list.
            Assert.Same(entity.Transform, entity.Components[0]);

            // A component given to another entity moves there.
            var other = Entity_P.Create(host.Context.CreateSubContext("test", "other"), "Other", null);
            other = other.SetComponents(SpreadOf<EntityComponent>(second));
            Assert.Same(EntityOf(other), second.Entity);
            // The light left the first entity's component list when the other node claimed it.
            Assert.DoesNotContain(second, entity.Components);

            node = node.SetEnabled(false);
            // While disabled, the node hands out null instead of its entity.
            Assert.Null(EntityOf(node));
            node = node.SetEnabled(true);
            // Once re-enabled, it hands out the very same entity instance as before, not a new
            // one.
            Assert.Same(entity, EntityOf(node));
        }

        /// <summary>
        /// Computes signed volume by the divergence theorem. Each triangle forms a tetrahedron with
        /// the origin, with signed volume a · (b × c) / 6, and over a closed mesh these sum to the
        /// enclosed volume. The sign is positive when each triangle's right-hand-rule normal, taken
        /// in index order, points outward. So a positive result means the mesh is wound outward.
        /// The reads assume 32-bit indices and the position-normal-texture vertex layout.
        /// </summary>
        private static float SignedVolume(Mesh mesh)
        {
            var v = mesh.Draw.VertexBuffers[0].Buffer.GetData<Stride.Graphics.VertexPositionNormalTexture>(null);
            var i = mesh.Draw.IndexBuffer.Buffer.GetData<int>(null);
            var volume = 0f;
            // Indices come in triples, one triangle each, so the loop steps by three.
            for (var t = 0; t < i.Length; t += 3)
                volume += Vector3.Dot(v[i[t]].Position, Vector3.Cross(v[i[t + 1]].Position, v[i[t + 2]].Position)) / 6;
            return volume;
        }

        /// <summary>
        /// Creates a node by name and category through the compilation helper, in a sub-context
        /// named after the node. Pin indices used by the tests follow that node's pin order.
        /// </summary>
        private static IVLNode Create(Host host, string name, string category)
            => CompilationHelper.CreateNodeById(host.Context.CreateSubContext("test", name), name, category);

        /// <summary>
        /// Reads a pin's current value, typed by the caller, through the helper's out parameter.
        /// </summary>
        private static T Read<T>(IVLPin pin)
        {
            CompilationHelper.ReadPin(pin, out T value);
            return value;
        }

        /// <summary>
        /// WritePin takes the value by ref, so the parameter's local copy is what gets passed.
        /// </summary>
        private static void Write<T>(IVLPin pin, T value) => CompilationHelper.WritePin(pin, ref value);

        [Fact]
        public void Meshes_HaveTheVertexAndIndexCountsTheirSizeAndTessellationAskFor()
        {
            using var host = new Host();
            var box = Create(host, "BoxMesh", "Stride.Models.Meshes");
            Write(box.Inputs[0], new Vector3(2, 4, 6));
            Write(box.Inputs[1], 2);
            // Callers read the output right after writing the inputs, without updating the node.
            var mesh = Read<Mesh>(box.Outputs[0]);
            // Tessellation 2 gives each of the six faces a 2 by 2 grid of quads, and each quad has
            // two triangles of three indices. That makes 6 * 2 * 2 * 6 = 144 indices.
            Assert.Equal(6 * 2 * 2 * 6, mesh.Draw.DrawCount);
            // The box is centred on the origin, so its minimum is minus half the size (2, 4, 6).
            Assert.Equal(new Vector3(-1, -2, -3), mesh.BoundingBox.Minimum);

            // The vertex buffer holds the vertices: read back, every position lies on the box.
            var vertices = mesh.Draw.VertexBuffers[0].Buffer.GetData<Stride.Graphics.VertexPositionNormalTexture>(null);
            // For a vertex on a face, position · normal is the face's distance from the centre.
            // That equals the half size (1, 2, 3) dotted with the same normal. Absolute values
            // cover faces on both sides, within 1e-5.
            Assert.All(vertices, v => Assert.True(System.Math.Abs(System.Math.Abs(Vector3.Dot(v.Position, v.Normal)) - System.Math.Abs(Vector3.Dot(new Vector3(1, 2, 3), v.Normal))) < 1e-5));

            var sphere = Create(host, "SphereMesh", "Stride.Models.Meshes");
            Write(sphere.Inputs[0], 2f);
            Write(sphere.Inputs[1], 8);
            sphere.Update();
            mesh = Read<Mesh>(sphere.Outputs[0]);
            // Tessellation 8 gives (8 + 1) * (2 * 8 + 1) = 9 * 17 = 153 vertices.
            Assert.Equal(9 * 17, mesh.Draw.VertexBuffers[0].Count);
            // That is 8 by 16 quads at six indices each: 768 indices.
            Assert.Equal(8 * 16 * 6, mesh.Draw.IndexBuffer.Count);
            // The top of a radius-2 sphere sits at Y = 2, compared to four decimals to allow for
            // rounding.
            Assert.Equal(2f, mesh.BoundingBox.Maximum.Y, 4);

            var plane = Create(host, "PlaneMesh", "Stride.Models.Meshes");
            Write(plane.Inputs[0], new Vector2(10, 4));
            Write(plane.Inputs[1], new Int2(5, 2));
            // Setting Inputs[3] doubles the vertex count checked below.
            Write(plane.Inputs[3], true);
            plane.Update();
            mesh = Read<Mesh>(plane.Outputs[0]);
            // Tessellation (5, 2) gives a 6 by 3 grid of 18 vertices. With Inputs[3] set, the
            // count doubles to 36.
            Assert.Equal(2 * 6 * 3, mesh.Draw.VertexBuffers[0].Count);
            // The plane is centred and lies in XY here, so its maximum is half of (10, 4), with Z
            // at zero.
            Assert.Equal(new Vector3(5, 2, 0), mesh.BoundingBox.Maximum);

            // Unchanged inputs keep the mesh; a changed one makes a new one.
            var before = mesh;
            plane.Update();
            // The same instance comes back, so an Update with unchanged pins does not rebuild the
            // mesh.
            Assert.Same(before, Read<Mesh>(plane.Outputs[0]));
            Write(plane.Inputs[3], false);
            plane.Update();
            // Clearing Inputs[3] rebuilds the mesh with the single 6 by 3 grid of 18 vertices.
            Assert.Equal(6 * 3, Read<Mesh>(plane.Outputs[0]).Draw.VertexBuffers[0].Count);
        }

        /// <summary>
        /// Every closed primitive must enclose a positive signed volume, meaning its triangles are
        /// wound outward. Each runs with default pins, except the capsule, which gets its first two
        /// pins written first.
        /// </summary>
        [Fact]
        public void Meshes_ClosedPrimitivesAreWoundOutwards()
        {
            using var host = new Host();
            foreach (var (name, setup) in new (string, System.Action<IVLNode>)[]
            {
                ("BoxMesh", n => { }),
                ("SphereMesh", n => { }),
                ("CapsuleMesh", n => { Write(n.Inputs[0], 1f); Write(n.Inputs[1], 0.5f); }),
                ("TorusMesh", n => { }),
                ("CylinderMesh", n => { }),
                ("ConeMesh", n => { }),
            })
            {
                var node = Create(host, name, "Stride.Models.Meshes");
                setup(node);
                node.Update();
                var volume = SignedVolume(Read<Mesh>(node.Outputs[0]));
                // The message names the primitive and its volume, so an inside-out mesh is easy to
                // identify.
                Assert.True(volume > 0, $"{name}: {volume}");
            }
        }

        [Fact]
        public void Instancing_TheInstancesWorldMatricesAreThoseGiven()
        {
            using var host = new Host();
            var ctx = host.Context;
            var matrices = new[] { Matrix.Translation(1, 0, 0), Matrix.Scaling(2), Matrix.RotationY(1) };

            // InstancingArray: the count limits the matrices used; -1 takes them all.
            var array = _VL_Stride_Engine_.Stride.Models.InstancingArray_C.Create(ctx.CreateSubContext("test", "array"));
            // A count of 2 takes only the first two of the three matrices.
            array = array.UpdateWorldMatrices(matrices, 2);
            array.GetInstancing(out var userArray);
            Assert.Equal(2, userArray.InstanceCount);
            Assert.Equal(matrices[1], userArray.WorldMatrices[1]);
            // The result is not reassigned, yet the InstancingUserArray fetched above now reports
            // three instances. So the node updates that array in place.
            array.UpdateWorldMatrices(matrices, -1);
            Assert.Equal(3, userArray.InstanceCount);

            // InstancingSpreadComponent: the component's type holds the matrices.
            var spread = _VL_Stride_Engine_.Stride.Models.InstancingSpreadComponent_P.Create(ctx.CreateSubContext("test", "spread"));
            spread = spread.UpdateWorldMatrices(matrices, -1);
            spread.GetComponent(out var component);
            var type = Assert.IsType<InstancingUserArray>(component.Type);
            // Take(InstanceCount) limits the comparison to the instances in use.
            Assert.Equal(matrices, type.WorldMatrices.Take(type.InstanceCount));

            // InstancingEntityTransform: instances are the entities whose instance component names the
            // instancing component as parent; their world matrices are taken in order.
            var byEntities = _VL_Stride_Engine_.Stride.Models.InstancingEntityTransformComponent_P.Create(ctx.CreateSubContext("test", "entities"));
            // The instancing component is fetched once. The instance components below name it as
            // their parent, and its Type is inspected after they are attached.
            byEntities.GetComponent(out var instancing);
            var entities = new[] { new Entity("a", new Vector3(1, 2, 3)), new Entity("b", new Vector3(4, 5, 6)) };
            foreach (var (entity, i) in entities.Select((e, i) => (e, i)))
            {
                var instance = _VL_Stride_Engine_.Stride.Models.InstanceComponent_P.Create(ctx.CreateSubContext("test", "instance" + i));
                // SetParent ties this instance component to the instancing component fetched
                // above.
                instance = instance.SetParent(instancing);
                instance.GetComponent(out var instanceComponent);
                // The instance component is added straight to the Stride entity, outside any node.
                entity.Add(instanceComponent);
            }
            var transforms = Assert.IsType<InstancingEntityTransform>(instancing.Type);
            // The instances come back in the order the entities were added: (1, 2, 3), then (4, 5,
            // 6).
            Assert.Equal(new[] { new Vector3(1, 2, 3), new Vector3(4, 5, 6) }, transforms.WorldMatrices.Select(m => m.TranslationVector));
        }

        [Fact]
        public void Location_KeepsThePositionRotationAndScaleGiven_AndTheEnabledFlagsAsSet()
        {
            using var host = new Host();
            var ctx = host.Context;
            var rotation = Quaternion.RotationY(MathUtil.PiOverTwo);
            // The state holds position (1, 2, 3), scale (2, 2, 2) and a quarter turn about Y, as
            // the assertions below bear out.
            var state = _VL_Stride_Dummies_.Stride.Models.LocationState_R.Create(ctx.CreateSubContext("test", "state"), new Vector3(1, 2, 3), new Vector3(2, 2, 2), rotation);
            // The node reads its state through this channel, so setting Value later changes what
            // the next update sees.
            var channel = new VL.Lib.Reactive.Channel<_VL_Stride_Dummies_.Stride.Models.LocationState_R> { Value = state };
            var location = _VL_Stride_Dummies_.Stride.Models.Location_C.Create(ctx.CreateSubContext("test", "location"), channel);

            // The three flags come back unchanged from SplitForEditMode below as translation,
            // rotation and scale enabled.
            location = location.Update(true, false, true, out var entity, out var position);
            Assert.NotNull(entity);
            Assert.Equal(new Vector3(1, 2, 3), position);
            location.SplitForEditMode(out var peg, out _, out var rotationOut, out var translationEnabled, out var rotationEnabled, out var scaleEnabled);
            Assert.Same(channel, peg);
            // The rotation is handed back as given, even with its flag off.
            Assert.Equal(rotation, rotationOut);
            Assert.True(translationEnabled);
            Assert.False(rotationEnabled);
            Assert.True(scaleEnabled);

            // The transformation is scale, then rotation, then translation.
            location.GetTransformation(out var transformation);
            // Decompose splits the matrix back into scale, rotation and translation, and returns
            // false if it cannot.
            Assert.True(transformation.Decompose(out var scale, out Quaternion rot, out var translation));
            Assert.Equal(new Vector3(2, 2, 2), scale, new VectorComparer());
            Assert.Equal(new Vector3(1, 2, 3), translation, new VectorComparer());
            // q and -q are the same rotation, so an absolute dot product near 1 compares them. The
            // rotation is still in the matrix although its flag is off.
            Assert.True(System.Math.Abs(Quaternion.Dot(rotation, rot)) > 0.9999f);

            // A new state pushed into the channel is what the next update reads.
            channel.Value = state.SetPosition(new Vector3(5, 0, 0));
            // Only the channel's value changed, yet this update reports the new position.
            location.Update(true, true, true, out _, out position);
            Assert.Equal(new Vector3(5, 0, 0), position);

            // Without a state channel it keeps a default state of its own: position zero and identity.
            var bare = _VL_Stride_Dummies_.Stride.Models.Location_C.Create(ctx.CreateSubContext("test", "bare"), null);
            bare.Update(true, true, true, out _, out position);
            bare.GetTransformation(out transformation);
            // The tuple checks position and transformation in a single assertion.
            Assert.Equal((Vector3.Zero, Matrix.Identity), (position, transformation));
        }

        /// <summary>A light shines along its entity's -Z axis.</summary>
        private static Vector3 DirectionOf(LightComponent light)
        {
            // No scene runs the transform processing here, so the world matrix is recomputed
            // before use. TransformNormal ignores translation, so only the entity's rotation turns
            // -Z.
            light.Entity.Transform.UpdateWorldMatrix();
            return Vector3.Normalize(Vector3.TransformNormal(-Vector3.UnitZ, light.Entity.Transform.WorldMatrix));
        }

        /// <summary>
        /// Tolerant equality for vectors: two vectors count as equal when their difference is
        /// shorter than 1e-4.
        /// </summary>
        private sealed class VectorComparer : System.Collections.Generic.IEqualityComparer<Vector3>
        {
            public bool Equals(Vector3 a, Vector3 b) => (a - b).Length() < 1e-4f;
            /// <summary>
            /// A constant hash keeps vectors that are equal within the tolerance in the same
            /// bucket. Hashing the components could not ensure that.
            /// </summary>
            public int GetHashCode(Vector3 v) => 0;
        }

        /// <summary>
        /// The expected matrices show which pin holds what. Pin 3 is the field of view in turns and
        /// pin 6 the aspect ratio. Pins 7 and 8 are the near and far planes, pin 0 the custom-view
        /// flag and pin 1 the view matrix. Pin 2 is the projection mode and pin 4 the orthographic
        /// size.
        /// </summary>
        [Fact]
        public void CameraComponent_ProjectionIsComputedFromThePins_ViewFollowsTheEntityUnlessCustom_AndAProjectionSetOnItIsKept()
        {
            using var host = new Host();
            var node = Create(host, "CameraComponent", "Stride.Cameras");
            Write(node.Inputs[3], 0.25);
            Write(node.Inputs[5], true);
            Write(node.Inputs[6], 2f);
            Write(node.Inputs[7], 0.5f);
            Write(node.Inputs[8], 50f);
            node.Update();
            var camera = Read<CameraComponent>(node.Outputs[0]);
            // A field of view of 0.25 turns is 90 degrees, pi over two. With aspect 2 and planes
            // 0.5 and 50, this is the right-handed perspective matrix.
            Assert.Equal(Matrix.PerspectiveFovRH(MathUtil.PiOverTwo, 2f, 0.5f, 50f), camera.ProjectionMatrix);

            // Without a custom view matrix the view is the inverse of the camera entity's place.
            var entity = new Entity("camera", new Vector3(0, 0, 10));
            // The component goes onto an entity at Z = 10, so the non-custom view has an entity to
            // follow.
            entity.Add(camera);
            Write(node.Inputs[0], false);
            node.Update();
            // The view is the inverse of a translation by (0, 0, 10), so its translation is (0, 0,
            // -10).
            Assert.Equal(new Vector3(0, 0, -10), camera.ViewMatrix.TranslationVector, new VectorComparer());

            // A custom view matrix is taken as it is; orthographic projection uses the size.
            Write(node.Inputs[0], true);
            Write(node.Inputs[1], Matrix.Translation(1, 2, 3));
            Write(node.Inputs[2], Stride.Engine.Processors.CameraProjectionMode.Orthographic);
            Write(node.Inputs[4], 4f);
            node.Update();
            Assert.Equal(Matrix.Translation(1, 2, 3), camera.ViewMatrix);
            // OrthoRH takes width, then height. The size 4 is the height, and the width is 4 times
            // the aspect 2, which is 8.
            Assert.Equal(Matrix.OrthoRH(8f, 4f, 0.5f, 50f), camera.ProjectionMatrix);

            // A projection set on the component is kept while the pins don't change.
            camera.UseCustomProjectionMatrix = true;
            camera.ProjectionMatrix = Matrix.Scaling(3);
            Write(node.Inputs[9], true);
            node.Update();
            Assert.Equal(Matrix.Scaling(3), camera.ProjectionMatrix);
        }

        [Fact]
        public void RootScene_RunsTheSceneOfItsChildren_WhileEnabled()
        {
            using var host = new Host();
            var ctx = host.Context;
            var root = RootScene_P.Create(ctx.CreateSubContext("test", "root"));
            var a = new Entity("a", new Vector3(1, 0, 0));
            var child = new Entity("child", new Vector3(0, 2, 0));
            // AddChild puts the child under a, so only a appears among the root entities while the
            // child still joins the scene.
            a.AddChild(child);
            var b = new Entity("b");
            var childScene = Scene_P.Create(ctx.CreateSubContext("test", "childScene"));
            childScene = childScene.SetChildren(SpreadOf(b));
            // The child scene is built by its own node and handed to the root node as a sub-scene.
            childScene.Update(out var childSceneOut);

            root = root.Update(SpreadOf(a), SpreadOf(childSceneOut), true, out var instance);
            Assert.Equal(new[] { a }, instance.RootScene.Entities.ToArray());
            // The child scene is hung under the root scene, so the instance also manages b, which
            // sits in that sub-scene.
            Assert.Same(instance.RootScene, childSceneOut.Parent);
            Assert.Same(instance, child.EntityManager);
            Assert.Same(instance, b.EntityManager);
            // No UpdateWorldMatrix was called, yet the child's world translation is (1, 0, 0) +
            // (0, 2, 0). So the enabled update ran the transform processing.
            Assert.Equal(new Vector3(1, 2, 0), child.Transform.WorldMatrix.TranslationVector);

            // Disabled, the scene is not run: a new child is in the scene but not processed.
            var c = new Entity("c");
            root = root.Update(SpreadOf(a, c), SpreadOf(childSceneOut), false, out instance);
            // Even while disabled, the node brings the root entity list up to date.
            Assert.Equal(new[] { a, c }, instance.RootScene.Entities.ToArray());
            Assert.Null(c.EntityManager);
            // Enabled again with only c and no sub-scenes: c is now managed, a is dropped and the
            // child scene is detached.
            root.Update(SpreadOf(c), SpreadOf<Scene>(), true, out instance);
            Assert.Same(instance, c.EntityManager);
            Assert.Null(a.EntityManager);
            Assert.Null(childSceneOut.Parent);
            // CreateDefault builds the node without a context and still hands out an instance.
            RootScene_P.CreateDefault().Update(SpreadOf<Entity>(), SpreadOf<Scene>(), true, out instance);
            Assert.NotNull(instance);
        }

        [Fact]
        public void LightHelpers_DrawThePointAndSpotLightsAtTheirEntity_WhileEnabled()
        {
            using var host = new Host();
            var entity = new Entity("light", new Vector3(1, 2, 3));
            var color = new Color4(1, 0, 0, 1);

            var point = _VL_Stride_Engine_.Stride.Lights.PointLightHelper_C.Create(host.Context.CreateSubContext("test", "point"));
            // With no entity to draw at, there is no renderer.
            point = point.Update(null, color, true);
            point.Renderer_(out var renderer);
            Assert.Null(renderer);
            point = point.Update(entity, color, true);
            point.Renderer_(out renderer);
            // Three circles of 36 segments around the light, one per axis plane.
            var group = Assert.IsType<VL.Stride.Rendering.GraphicsRendererGroup>(renderer);
            var circles = group.Renderers.OfType<_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C>().ToList();
            Assert.Equal(3, circles.Count);
            // Each circle draws 36 segments with two vertices apiece: 72.
            Assert.All(circles, c => Assert.Equal(36 * 2, c.Mesh.Draw.DrawCount));
            // Disabling removes the renderer even with an entity given.
            point.Update(entity, color, false).Renderer_(out renderer);
            Assert.Null(renderer);

            var spot = _VL_Stride_Engine_.Stride.Lights.SpotLightHelper_C.Create(host.Context.CreateSubContext("test", "spot"));
            spot = spot.Update(entity, color, true);
            spot.Renderer_(out renderer);
            group = Assert.IsType<VL.Stride.Rendering.GraphicsRendererGroup>(renderer);
            // The spot helper draws with two mesh renderers instead of three.
            Assert.Equal(2, group.Renderers.OfType<_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C>().Count());
        }

        [Fact]
        public void OrbitCamera_LooksAtItsInterest_AndTheMouseAndKeysMoveIt()
        {
            using var host = new Host();
            var orbit = _VL_Stride_Engine_.Stride.Cameras.OrbitCamera.Create(host.Context.CreateSubContext("test", "orbit"));
            var input = new Stride.Input.InputSourceStandIn(new Vector2(100, 100));
            var interest = new Vector3(1, 0, 0);
            BoundingFrustum frustum;
            CameraComponent camera;
            Matrix view;
            Vector3 position;
            Entity entity;
            // The distance 5 and the field of view 0.125 turns are the values the assertions below
            // check. Reset is the only argument that varies between calls.
            void Update(bool reset = false) => orbit = orbit.Update(interest, 0, 0, 5, 0.125f, Stride.Engine.Processors.CameraProjectionMode.Perspective,
                0.1f, 100f, true, input, 1f, false, reset, default, true, true, out entity, out position, out frustum, out view, out camera);

            Update();
            // With no yaw or pitch, the camera sits 5 units from the interest on its -Z side: (1,
            // 0, -5).
            Assert.Equal(new Vector3(1, 0, -5), position, new VectorComparer());
            // In view space, the interest lies straight ahead at distance 5 along -Z.
            Assert.Equal(new Vector3(0, 0, -5), Vector3.TransformCoordinate(interest, view), new VectorComparer());
            // 0.125 turns is 45 degrees.
            Assert.Equal(45f, camera.VerticalFieldOfView, 3);
            var interestBox = new BoundingBoxExt(interest - new Vector3(0.1f), interest + new Vector3(0.1f));
            // A small box around the interest lies inside the frustum, so the camera sees it.
            Assert.True(frustum.Contains(in interestBox));

            // Dragging half the surface to the left with the left button turns the camera a quarter turn.
            input.Mouse.MoveTo(new Vector2(0.5f, 0.5f));
            // Mouse positions run over the surface, with 0.5 at its middle. The move before
            // NextFrame sets where the drag starts, and the press and move after it are the drag
            // itself.
            input.NextFrame();
            input.Mouse.SetButton(Stride.Input.MouseButton.Left, true);
            input.Mouse.MoveTo(new Vector2(0.0f, 0.5f));
            Update();
            Assert.Equal(5f, Vector3.Distance(position, interest), 3);
            // A quarter turn about the interest moves the camera from its -Z side to its -X side:
            // (1, 0, 0) + (-5, 0, 0) = (-4, 0, 0).
            Assert.Equal(new Vector3(-4, 0, 0), position, new VectorComparer());
            // The view still has the interest straight ahead at distance 5.
            Assert.Equal(new Vector3(0, 0, -5), Vector3.TransformCoordinate(interest, view), new VectorComparer());

            // The wheel zooms, + on the keyboard too (10% each); reset brings the initial place back.
            input.NextFrame();
            input.Mouse.SetButton(Stride.Input.MouseButton.Left, false);
            // One wheel notch and one press of the + key each shorten the distance.
            input.Mouse.Scroll(1);
            input.Keyboard.Press(Stride.Input.Keys.Add);
            Update();
            // Two 10% steps from 5 give 5 * 0.9 * 0.9 = 4.05.
            Assert.Equal(5f * 0.9f * 0.9f, Vector3.Distance(position, interest), 3);
            input.NextFrame();
            // Reset brings back the starting place despite the drag and the zoom.
            Update(reset: true);
            Assert.Equal(new Vector3(1, 0, -5), position, new VectorComparer());
        }

        [Fact]
        public void Cameras_GiveACameraEntityWhoseProjectionFieldOfViewClipPlanesAndViewFollowTheInputs()
        {
            using var host = new Host();
            var ctx = host.Context;
            var view = Matrix.LookAtRH(new Vector3(0, 0, 10), Vector3.Zero, Vector3.UnitY);
            var camera = _VL_Stride_Engine_.Stride.Cameras.Camera_P.Create(ctx.CreateSubContext("test", "camera"), "Camera", null);
            // The field of view 0.25 turns and the planes 0.5 and 50 are read back from the
            // component below.
            camera = camera.Update(true, view, Stride.Engine.Processors.CameraProjectionMode.Perspective, 0.25, 10, true, 2f, 0.5f, 50f, false, true, out var entity);
            var component = entity.Get<CameraComponent>();
            Assert.NotNull(component);
            // 0.25 turns is 90 degrees.
            Assert.Equal(90f, component.VerticalFieldOfView, 3);
            Assert.Equal(0.5f, component.NearClipPlane);
            Assert.Equal(50f, component.FarClipPlane);
            Assert.True(component.Enabled);
            // The view matrix passed in is used as it is.
            Assert.Equal(view, component.ViewMatrix);

            var ortho = _VL_Stride_Engine_.Stride.Cameras.OrthoCamera_P.Create(ctx.CreateSubContext("test", "ortho"));
            ortho = ortho.Update(view, 4f, 0.1f, 20f, false, out var orthoEntity);
            var orthoComponent = orthoEntity.Get<CameraComponent>();
            // The ortho camera node sets the projection mode to orthographic without a pin for it.
            Assert.Equal(Stride.Engine.Processors.CameraProjectionMode.Orthographic, orthoComponent.Projection);
            Assert.Equal(4f, orthoComponent.OrthographicSize);
            Assert.Equal(20f, orthoComponent.FarClipPlane);
            Assert.Equal(view, orthoComponent.ViewMatrix);
        }

        [Fact]
        public void Lights_ComponentColorIntensityRangeAndShadowFollowTheInputs_AndTheLightPointsWhereAsked()
        {
            using var host = new Host();
            var ctx = host.Context;
            var directional = _VL_Stride_Engine_.Stride.Lights.DirectionalLight_C.Create(ctx.CreateSubContext("test", "directional"));
            // The eye is (0, 5, 0) and the target the origin, so the light should point straight
            // down.
            directional = directional.SetupLight(new Vector3(0, 5, 0), Vector3.Zero, new Color4(0, 1, 0, 1), 2f);
            directional = directional.Update(false, out var entity);
            var light = entity.Get<LightComponent>();
            Assert.Equal(2f, light.Intensity);
            var type = Assert.IsType<LightDirectional>(light.Type);
            Assert.Equal(new Color4(0, 1, 0, 1), type.Color);
            // The default shadow: a large map filtered by 5x5 PCF.
            Assert.True(type.Shadow.Enabled);
            Assert.Equal(LightShadowMapSize.Large, type.Shadow.Size);
            Assert.Equal(LightShadowMapFilterTypePcfSize.Filter5x5, Assert.IsType<LightShadowMapFilterTypePcf>(type.Shadow.Filter).FilterSize);
            // The look-at helper places the light's entity at the eye, pointing at the target.
            Assert.Equal(-Vector3.UnitY, DirectionOf(light), new VectorComparer());
            Assert.Equal(new Vector3(0, 5, 0), light.Entity.Transform.WorldMatrix.TranslationVector, new VectorComparer());

            // A shadow map takes the filter given; a directional shadow has 1, 2 or 4 cascades.
            var pcf = Create(host, "LightShadowMapFilterTypePcf", "Stride.Lights.Advanced.ShadowMaps");
            Write(pcf.Inputs[0], LightShadowMapFilterTypePcfSize.Filter7x7);
            pcf.Update();
            var shadowNode = Create(host, "LightDirectionalShadowMap", "Stride.Lights.Advanced.ShadowMaps");
            // The filter is written through the interface type the pin is declared with.
            Write<ILightShadowMapFilterType>(shadowNode.Inputs[4], Read<LightShadowMapFilterTypePcf>(pcf.Outputs[0]));
            shadowNode.Update();
            var shadow = Read<LightDirectionalShadowMap>(shadowNode.Outputs[0]);
            Assert.Equal(LightShadowMapFilterTypePcfSize.Filter7x7, Assert.IsType<LightShadowMapFilterTypePcf>(shadow.Filter).FilterSize);
            // The write itself throws, before any Update, because 3 cascades is out of range.
            Assert.Throws<System.ArgumentOutOfRangeException>(() => Write(shadowNode.Inputs[1], 3));

            var spot = _VL_Stride_Engine_.Stride.Lights.SpotLight_C.Create(ctx.CreateSubContext("test", "spot"));
            // The spot shines from (3, 0, 0) towards the origin, with range 10, angle 0.125 turns
            // and softness 0.05.
            spot = spot.SetupLight(new Vector3(3, 0, 0), Vector3.Zero, new Color4(1, 1, 1, 1), 4f, 10f, 0.125f, 0.05f);
            spot = spot.Update(false, out var spotEntity);
            var spotLight = spotEntity.Get<LightComponent>();
            Assert.Equal(4f, spotLight.Intensity);
            var spotType = Assert.IsType<LightSpot>(spotLight.Type);
            Assert.Equal(10f, spotType.Range);
            // Angle 1/8 turn with softness 0.05: the cone's edge is 0.025 turns either side of 45 degrees.
            Assert.Equal(36f, spotType.AngleInner, 3);
            // 0.025 turns is 9 degrees, so the edges are 45 - 9 = 36 and 45 + 9 = 54.
            Assert.Equal(54f, spotType.AngleOuter, 3);
            // From (3, 0, 0) towards the origin, the light points along -X.
            Assert.Equal(-Vector3.UnitX, DirectionOf(spotLight), new VectorComparer());
        }

        [Fact]
        public void WASDCamera_TheKeysMoveTheCameraForwardAndSideways_FasterWithShift()
        {
            using var host = new Host();
            var wasd = _VL_Stride_Engine_.Stride.Cameras.WASDCameraLogic_P.Create(host.Context.CreateSubContext("test", "wasd"));
            var input = new Stride.Input.InputSourceStandIn(new Vector2(100, 100));
            // After the input source come the step per update (1) and the shift multiplier (3), as
            // the moves of 1 and 3 units below bear out.
            _VL_Cameras_.Editors._3D.CameraState_R Update() { wasd = wasd.Update(Vector3.Zero, 0, 0, -5, 0.15f, 0.05f, 100, input, 1f, 3f, false, out var state); return state; }

            var start = Update().Position;
            input.Keyboard.Press(Stride.Input.Keys.W);
            var moved = Update().Position;
            // W moves one unit forward, along -Z.
            Assert.Equal(start - Vector3.UnitZ, moved, new VectorComparer());

            // The next frame starts with W released and only shift and D held.
            input.NextFrame();
            input.Keyboard.Release(Stride.Input.Keys.W);
            input.Keyboard.Press(Stride.Input.Keys.LeftShift);
            input.Keyboard.Press(Stride.Input.Keys.D);
            var fast = Update().Position;
            // D moves sideways along +X, three times as far with shift held.
            Assert.Equal(moved + 3 * Vector3.UnitX, fast, new VectorComparer());
        }

        /// <summary>
        /// Takes the model from the entity's model component and returns its first mesh together
        /// with the entity.
        /// </summary>
        private static (Entity entity, Mesh mesh) ModelOf(Entity entity)
        {
            var model = entity.Get<ModelComponent>().Model;
            return (entity, model.Meshes[0]);
        }

        [Fact]
        public void PrimitiveModels_GiveAnEntityWhoseMeshHasTheSizeTessellationAndMaterialAsked()
        {
            using var host = new Host();
            var ctx = host.Context;
            var material = new Material();

            var box = _VL_Stride_Engine_.Stride.Models.Box_C.Create(ctx.CreateSubContext("test", "box"));
            box = box.SetupModel(new Vector3(2, 4, 6), 2);
            box = box.SetMaterial(material);
            box = box.Update(out var boxEntity);
            var (_, mesh) = ModelOf(boxEntity);
            // Tessellation 2 gives each of the six faces a 3 by 3 grid: 54 vertices.
            Assert.Equal(6 * 9, mesh.Draw.VertexBuffers[0].Count);
            // The maximum is half the size (2, 4, 6).
            Assert.Equal(new Vector3(1, 2, 3), mesh.BoundingBox.Maximum);
            // The material given shows up among the model's materials.
            Assert.Contains(boxEntity.Get<ModelComponent>().Model.Materials, m => m.Material == material);

            var plane = _VL_Stride_Engine_.Stride.Models.Plane_C.Create(ctx.CreateSubContext("test", "plane"));
            plane = plane.SetupModel(new Vector2(4, 2), new Int2(4, 2), Stride.Graphics.GeometricPrimitives.NormalDirection.UpY, false);
            plane = plane.Update(out var planeEntity);
            (_, mesh) = ModelOf(planeEntity);
            // Tessellation (4, 2) gives 5 * 3 = 15 vertices. With UpY the plane lies in XZ, so its
            // maximum is (2, 0, 1).
            Assert.Equal(5 * 3, mesh.Draw.VertexBuffers[0].Count);
            Assert.Equal(new Vector3(2, 0, 1), mesh.BoundingBox.Maximum);

            var torus = _VL_Stride_Engine_.Stride.Models.Torus_C.Create(ctx.CreateSubContext("test", "torus"));
            torus = torus.SetupModel(1f, 0.25f, 8);
            torus = torus.Update(out var torusEntity);
            (_, mesh) = ModelOf(torusEntity);
            // With tessellation 8, there are 8 + 1 vertices each way around the ring and the tube:
            // 81.
            Assert.Equal(9 * 9, mesh.Draw.VertexBuffers[0].Count);
            // The outer edge in X is the ring radius 1 plus the tube radius 0.25.
            Assert.Equal(1.25f, mesh.BoundingBox.Maximum.X, 3);

            var capsule = _VL_Stride_Engine_.Stride.Models.Capsule_C.Create(ctx.CreateSubContext("test", "capsule"));
            capsule = capsule.SetupModel(0.5f, 2f, 8);
            capsule = capsule.Update(out var capsuleEntity);
            (_, mesh) = ModelOf(capsuleEntity);
            // The top is half of 2 plus the 0.5 radius: 1.5.
            Assert.Equal(1.5f, mesh.BoundingBox.Maximum.Y, 3);

            var sphere = _VL_Stride_Engine_.Stride.Models.Sphere_C.Create(ctx.CreateSubContext("test", "sphere"));
            sphere = sphere.SetupModel(2f, 8);
            sphere = sphere.SetMaterial(material);
            sphere = sphere.Update(out var sphereEntity);
            (_, mesh) = ModelOf(sphereEntity);
            // This is the same 9 * 17 grid the sphere mesh node gives for tessellation 8.
            Assert.Equal(9 * 17, mesh.Draw.VertexBuffers[0].Count);
            Assert.Equal(2f, mesh.BoundingBox.Maximum.Y, 3);
            Assert.Contains(sphereEntity.Get<ModelComponent>().Model.Materials, m => m.Material == material);

            var geoSphere = _VL_Stride_Engine_.Stride.Models.GeoSphere_C.Create(ctx.CreateSubContext("test", "geoSphere"));
            geoSphere.SetupModel(1f, 2).Update(out var geoSphereEntity);
            (_, mesh) = ModelOf(geoSphereEntity);
            // Tessellation 2 splits each of the icosahedron's 20 faces into 4 * 4 = 16 triangles.
            // That gives 10 * 16 + 2 = 162 vertices and 320 triangles, or 960 indices.
            Assert.Equal(10 * 16 + 2, mesh.Draw.VertexBuffers[0].Count);
            Assert.Equal(20 * 16 * 3, mesh.Draw.IndexBuffer.Count);
            // The signed volume helper confirms the geosphere is wound outward too.
            Assert.True(SignedVolume(mesh) > 0);

            // Half a cylinder, 8 segments around and 2 high, capped: the caps are half discs.
            var cylinder = _VL_Stride_Engine_.Stride.Models.Cylinder_C.Create(ctx.CreateSubContext("test", "cylinder"));
            cylinder = cylinder.SetupModel(2f, 1f, 0.5f, 0f, 0.5f, true, false, new Int2(8, 2), VL.Stride.Rendering.Models.AnchorMode.Bottom);
            cylinder = cylinder.Update(out var cylinderEntity);
            (_, mesh) = ModelOf(cylinderEntity);
            // The side is 9 columns for 8 segments by 3 rows for 2 high: 27 vertices. Each cap is
            // a centre plus 9 rim points, so the two caps add 20, for 47 in all.
            Assert.Equal(9 * 3 + 2 * (1 + 9), mesh.Draw.VertexBuffers[0].Count);
            // Anchored at the bottom, the mesh spans Y from 0 up to the height 2.
            Assert.Equal(0f, mesh.BoundingBox.Minimum.Y, 3);
            Assert.Equal(2f, mesh.BoundingBox.Maximum.Y, 3);
            // Though only half the cylinder is built, it still reaches the full radius 1 on Z.
            Assert.Equal(1f, mesh.BoundingBox.Maximum.Z, 3);

            var disc = _VL_Stride_Engine_.Stride.Models.Disc_C.Create(ctx.CreateSubContext("test", "disc"));
            disc = disc.SetupModel(1f, 0.5f, 0f, 1f, 12, Stride.Graphics.GeometricPrimitives.NormalDirection.UpY, false);
            disc = disc.Update(out var discEntity);
            (_, mesh) = ModelOf(discEntity);
            // 12 segments give 13 points on each of two rings: 26.
            Assert.Equal(13 * 2, mesh.Draw.VertexBuffers[0].Count);
            // With UpY the disc lies flat at Y = 0.
            Assert.Equal(0f, mesh.BoundingBox.Maximum.Y, 3);

            var roundRectangle = _VL_Stride_Engine_.Stride.Models.RoundRectangle_C.Create(ctx.CreateSubContext("test", "roundRectangle"));
            roundRectangle = roundRectangle.SetupModel(new Vector2(2, 1), 0.25f, VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner.TopLeft, 4, Stride.Graphics.GeometricPrimitives.NormalDirection.UpZ, false);
            roundRectangle = roundRectangle.Update(out var roundRectangleEntity);
            (_, mesh) = ModelOf(roundRectangleEntity);
            // A center, three rounded corners of 5 points and one sharp corner.
            Assert.Equal(1 + 3 * 5 + 1, mesh.Draw.VertexBuffers[0].Count);
            // Centred and facing Z, its maximum is half of (2, 1) in XY.
            Assert.Equal(new Vector3(1, 0.5f, 0), mesh.BoundingBox.Maximum, new VectorComparer());
        }

        [Fact]
        public void LookAtRectCamera_ViewsTheRectangleFromTheCameraPosition_CornerToCorner()
        {
            using var host = new Host();
            var node = _VL_Stride_Engine_.Stride.Cameras.LookAtRectCamera.Create(host.Context.CreateSubContext("test", "lookAtRect"));
            var eye = new Vector3(0.2f, 0.1f, 3);
            node.Update(eye, Matrix.Identity, false, 0.1f, 100f, false, out _, out var cameraEntity);
            var camera = cameraEntity.Get<CameraComponent>();
            Assert.True(camera.UseCustomViewMatrix);
            Assert.True(camera.UseCustomProjectionMatrix);
            // The view puts the eye at the origin of view space.
            Assert.Equal(Vector3.Zero, Vector3.TransformCoordinate(eye, camera.ViewMatrix), new VectorComparer());
            // The corners of the rectangle (the unit square around the origin) land on the corners of the view.
            var viewProjection = camera.ViewMatrix * camera.ProjectionMatrix;
            // The eye is off the square's centre, yet opposite corners both land at |x| = |y| = 1.
            // So the projection is skewed to frame the square exactly.
            foreach (var corner in new[] { new Vector3(-0.5f, -0.5f, 0), new Vector3(0.5f, 0.5f, 0) })
            {
                // TransformCoordinate divides by w, giving normalized device coordinates.
                var ndc = Vector3.TransformCoordinate(corner, viewProjection);
                Assert.Equal(1f, System.Math.Abs(ndc.X), 3);
                Assert.Equal(1f, System.Math.Abs(ndc.Y), 3);
            }
        }

        [Fact]
        public void BoxFrame_DrawsItsFrameOpaque_AndItsShadowInTheShadowCasterStage()
        {
            using var host = new Host();
            // This node is created on the host context itself, not a sub-context.
            var node = _VL_Stride_Engine_.Stride.Models.BoxFrame_P.Create(host.Context);
            node.Update(Matrix.Identity, new Color4(1, 0, 0, 1), true, true, out var group);
            var parts = group.Transform.Children.Select(c => c.Entity).ToArray();
            // Two child entities come out, first the opaque frame and then the shadow caster, in
            // that order.
            Assert.Equal(new[] { VL.Stride.Rendering.DrawerRenderStage.Opaque, VL.Stride.Rendering.DrawerRenderStage.ShadowCaster },
                parts.Select(e => e.Get<VL.Stride.Rendering.EntityRendererComponent>().RenderStage));
        }

        [Fact]
        public void SetRenderGroup_SetsTheGroupOfTheModels_AndOfTheChildrensWhenAsked()
        {
            using var host = new Host();
            var parent = new Entity("parent");
            var child = new Entity("child");
            parent.AddChild(child);
            var parentModel = new ModelComponent();
            var childModel = new ModelComponent();
            parent.Add(parentModel);
            child.Add(childModel);

            var node = _VL_Stride_Engine_.Stride.Models.SetRenderGroup_P.Create(host.Context.CreateSubContext("test", "setRenderGroup"));
            // With the first flag off, only the parent's model changes and the child keeps its
            // default Group0.
            node = node.Update(parent, RenderGroup.Group3, false, false, out var output);
            // The node passes the same entity through as its output.
            Assert.Same(parent, output);
            Assert.Equal(RenderGroup.Group3, parentModel.RenderGroup);
            Assert.Equal(RenderGroup.Group0, childModel.RenderGroup);

            // With the flag on, the child's model gets the group too.
            node.Update(parent, RenderGroup.Group5, true, false, out _);
            Assert.Equal(RenderGroup.Group5, parentModel.RenderGroup);
            Assert.Equal(RenderGroup.Group5, childModel.RenderGroup);
        }

        [Fact]
        public void CameraLogic_TheMouseTurnsTheOrbitCameraAroundItsInterest()
        {
            using var host = new Host();
            var logic = _VL_Stride_Engine_.Stride.Cameras.CameraLogic_P.Create(host.Context.CreateSubContext("test", "cameraLogic"));
            var input = new Stride.Input.InputSourceStandIn(new Vector2(100, 100));
            // A distance of -5 from an interest at the origin puts the camera at +5 on Z, as
            // asserted below.
            _VL_Cameras_.Editors._3D.CameraState_R Update() { logic = logic.Update(Vector3.Zero, 0, 0, -5, 0.15f, 0.05f, 100, input, false, out var state); return state; }

            var before = Update();
            Assert.Equal(new Vector3(0, 0, 5), before.Position, new VectorComparer());
            input.Mouse.MoveTo(new Vector2(0.5f, 0.5f));
            input.NextFrame();
            input.Mouse.SetButton(Stride.Input.MouseButton.Left, true);
            input.Mouse.MoveTo(new Vector2(0.0f, 0.5f));
            var after = Update();
            // Dragging turns the camera (yaw), keeping it at its distance from the interest.
            Assert.NotEqual(before.Yaw, after.Yaw);
            // The turn keeps the camera at distance 5 from its interest.
            Assert.Equal(5f, Vector3.Distance(after.Position, after.Interest), 3);
            Assert.Equal(Vector3.Zero, after.Interest, new VectorComparer());
        }

        [Fact]
        public void LightAndBackgroundEntities_CarryTheComponentsTheirInputsDescribe()
        {
            using var host = new Host();
            var ctx = host.Context;
            var point = _VL_Stride_Engine_.Stride.Lights.PointLight_C.Create(ctx.CreateSubContext("test", "point"));
            // The point light is at (1, 2, 3), red, with intensity 2 and radius 5.
            point.SetupLight(new Vector3(1, 2, 3), new Color4(1, 0, 0, 1), 2f, 5f).Update(out var pointEntity);
            var pointLight = pointEntity.Get<LightComponent>();
            Assert.Equal(2f, pointLight.Intensity);
            Assert.Equal(5f, Assert.IsType<LightPoint>(pointLight.Type).Radius);
            // No scene runs here, so the world matrix is recomputed before its translation is
            // read.
            pointEntity.Transform.UpdateWorldMatrix();
            Assert.Equal(new Vector3(1, 2, 3), pointEntity.Transform.WorldMatrix.TranslationVector);

            // Without a setup the defaults apply.
            _VL_Stride_Engine_.Stride.Lights.AmbientLight_C.Create(ctx.CreateSubContext("test", "ambient")).Update(out var ambientEntity);
            // Without SetupLight, the ambient light gets intensity 0.1.
            Assert.Equal(0.1f, ambientEntity.Get<LightComponent>().Intensity);
            Assert.IsType<LightAmbient>(ambientEntity.Get<LightComponent>().Type);

            var projector = _VL_Stride_Engine_.Stride.Lights.ProjectorLight_C.Create(ctx.CreateSubContext("test", "projector"));
            // The projector shines from (0, 0, 4) towards the origin, and its angle of 0.125 turns
            // becomes the 45-degree outer angle.
            projector.SetupLight(new Vector3(0, 0, 4), Vector3.Zero, null, 1f, 8f, 0.125f).Update(out var projectorEntity);
            var spot = Assert.IsType<LightSpot>(projectorEntity.Get<LightComponent>().Type);
            Assert.Equal(45f, spot.AngleOuter, 3);
            Assert.Equal(-Vector3.UnitZ, DirectionOf(projectorEntity.Get<LightComponent>()), new VectorComparer());

            var model = new Model();
            // With the flag false, the model component does not cast shadows.
            _VL_Stride_Engine_.Stride.Models.ModelEntity_C.Create(ctx.CreateSubContext("test", "model")).Update(model, false, out var modelEntity);
            Assert.Same(model, modelEntity.Get<ModelComponent>().Model);
            Assert.False(modelEntity.Get<ModelComponent>().IsShadowCaster);

            _VL_Stride_Engine_.Stride.Models.Background_C.Create(ctx.CreateSubContext("test", "background")).Update(null, 0.5f, true, out var backgroundEntity);
            // Intensity 0.5 and the true flag come back on the background component.
            Assert.Equal(0.5f, backgroundEntity.Get<BackgroundComponent>().Intensity);
            Assert.True(backgroundEntity.Get<BackgroundComponent>().Is2D);

            _VL_Stride_Engine_.Stride.Models.Teapot_C.Create(ctx.CreateSubContext("test", "teapot")).SetupModel(2f, 8).Update(out var teapotEntity);
            var teapot = teapotEntity.Get<ModelComponent>().Model.Meshes[0];
            // For size 2, the teapot's top is checked only between loose bounds of 1.3 and 2.
            Assert.True(teapot.BoundingBox.Maximum.Y > 1.3f && teapot.BoundingBox.Maximum.Y < 2f);

            // -1 is the height of the ground and 10 its size.
            _VL_Stride_Engine_.Stride.Physics.GroundPlane_C.Create(ctx.CreateSubContext("test", "ground")).Update(-1f, 10f, out var groundEntity);
            groundEntity.Transform.UpdateWorldMatrix();
            Assert.Equal(-1f, groundEntity.Transform.WorldMatrix.TranslationVector.Y);
            // The ground mesh reaches half the size 10 in X and Z and lies flat in Y.
            Assert.Equal(new Vector3(5, 0, 5), groundEntity.Get<ModelComponent>().Model.Meshes[0].BoundingBox.Maximum);
        }
    }
}
