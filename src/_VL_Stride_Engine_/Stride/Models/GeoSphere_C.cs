/*
 * Gives an entity carrying a geodesic sphere mesh from a radius and a tessellation. Create builds
 * the node with its PrimitiveEntity parts. SetupModel passes the (radius, tessellation) pair to
 * Parts.Setup as the cache key and regenerates the mesh only when that pair changes. Update
 * applies radius 0.5 and tessellation 3 if no setup was given yet, then gives the entity from the
 * parts.
 */
using System;
using VL.Core;

namespace _VL_Stride_Engine_.Stride.Models
{
    /// <summary>An entity with a sphere model made of evenly sized triangles (a subdivided icosahedron).</summary>
    [Serializable]
    [VL.Core.Import.NameAttribute("GeoSphere")]
    [VL.Core.Import.SmellAttribute(SymbolSmell.Node)]
    public sealed class GeoSphere_C : PrimitiveModelNode<GeoSphere_C>
    {
        private const string DocumentId = "UFzEbZy7D3GNY8xnLUU17p";

        public GeoSphere_C() { }

        public GeoSphere_C(NodeContext context, uint identity) : base(context, identity) { }

        [VL.Core.CompilerServices.CreateNewAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static GeoSphere_C Create([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, "GeoSphere").WithIsImmutable(false);
            // Only Create fills Parts. CreateDefault instances keep it null, and Update then gives
            // null.
            return new GeoSphere_C(Node_Context, NewIdentity()) { Parts = new PrimitiveEntity(Node_Context, "GeoSphere") };
        }

        /// <summary>The default instance has no parts; it gives no entity.</summary>
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public static GeoSphere_C CreateDefault() => new GeoSphere_C(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, "GeoSphere").WithIsImmutable(false), NewIdentity());

        /// <summary>
        /// Needs Parts, so it must not be called on a default instance.
        /// </summary>
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public GeoSphere_C SetupModel([VL.AppServices.CompilerServices.SerializedDefaultValue("0.5", false)] [VL.Core.Import.PinAttribute(Name = "Radius")] float Radius_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("3", false)] [VL.Core.Import.PinAttribute(Name = "Tessellation")] int Tessellation_In)
        {
            // GeoSphere.New receives Radius_In * 2, so the default radius 0.5 passes 1. The cache
            // key still holds the radius itself, so a repeated (0.5, 3) reuses the existing mesh.
            Parts.Setup((Radius_In, Tessellation_In), () => global::VL.Stride.Rendering.Models.GeometricPrimitive.GeoSphere.New(Radius_In * 2, Tessellation_In));
            return this;
        }

        /// <summary>The entity with the model; the default setup applies when none was given.</summary>
        [return: VL.Core.Import.PinAttribute(Name = "State Output", IsState = true)]
        public GeoSphere_C Update([VL.Core.Import.PinAttribute(Name = "Entity")] out global::Stride.Engine.Entity Entity_Out)
        {
            // The defaults apply only while no key is stored. Once any SetupModel call has run,
            // they are never used again.
            if (Parts != null && !Parts.IsSetUp)
                SetupModel(0.5f, 3);
            return UpdateParts(out Entity_Out);
        }
    }
}
