/*
 * Builds a Stride entity that carries a torus model and exposes it as a stateful node whose
 * setters change the instance in place and return it. Create wires an inner chain: a TorusMesh
 * node produces a Mesh, MeshModel_P turns it into a Model, and that Model is written into a
 * ModelComponent node whose component is the entity's only component in Entity_P. Entity setters
 * go to Entity_P, SetMaterial goes to MeshModel_P and SetIsShadowCaster goes to the ModelComponent
 * node. Update returns the entity on each call and runs SetupModel with radius 0.5, thickness 0.25
 * and tessellation 16 when the OnOpen node's output is true while Initialized is false. Dispose
 * releases the inner nodes and the stored case object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections.Immutable;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Commands;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Model;
using _CoreLibBasics_.Control;
using _VL_Collections_.Collections.Spread;
using _VL_Stride_Rendering_.Stride.Models;
namespace _VL_Stride_Engine_.Stride.Models
{
	#pragma warning disable 219, 162, 105
	#line 1 "Torus_Module_Core.vl"
	/// <summary>
	/// Mutable node type: all setters write into fields of this instance and return this, so
	/// callers chain on the same object.
	/// </summary>
	[System.Serializable]
	[VL.Core.Import.Name("Torus")]
	[VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor)]
	[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "BS890vL0Xi8T9vGtOgLajr")]
	public sealed class Torus_C : VL.Core.PatchedObject<Torus_C>, System.IDisposable
	{
		/// <summary>
		/// We need this for constructor recursion over feedbacks.
		/// </summary>
		[System.ThreadStatic]
		private static Torus_C __instanceBeingConstructed__;
		
		/// <summary>
		/// Full construction path: marks the context with this definition's ids, makes an instance
		/// with a fresh identity, then lets __Create__ build the inner node chain; unlike
		/// CreateDefault it does not check the thread-static recursion marker.
		/// </summary>
		[VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor)]
		[VL.Core.CompilerServices.CreateNewAttribute]
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "PbAKZSWDKklPlKfrovOoJJ")]
		[VL.Core.CompilerServices.ShowCategory(true)]
		[return: VL.Core.Import.Pin(IsState = true)]
		public static Torus_C Create([global::VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInspector)]NodeContext Node_Context)
		{
			// The context is stamped with this definition's ids and marked as not immutable before
			// anything is built from it, so every sub-context made in __Create__ derives from this
			// stamped context.
			Node_Context = Node_Context.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "BS890vL0Xi8T9vGtOgLajr").WithIsImmutable(false);
			var __result__ = new Torus_C(Node_Context, VL.Core.PatchedObject.NewIdentity());
			return __result__.__Create__(Node_Context);
		}
		
		[VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor | VL.Core.SymbolSmell.Hidden)]
		[VL.Core.CompilerServices.CreateDefaultAttribute]
		[VL.AppServices.CompilerServices.Element]
		[VL.Core.CompilerServices.ShowCategory(true)]
		[return: VL.Core.Import.Pin(IsState = true)]
		public static Torus_C CreateDefault()
		{
			// If a CreateDefault of this type is already running on this thread, the half-built
			// instance goes to ReportRecursive and that result is returned instead of starting a
			// second construction that would recurse without end.
			if (__instanceBeingConstructed__ != null)
				return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
			
			Torus_C __result__ = default;
			try
			{
				var __nodeContext__ = VL.Core.NodeContext.CurrentRoot.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "BS890vL0Xi8T9vGtOgLajr").WithIsImmutable(false);
				// The instance is stored in the thread-static marker before __CreateDefault__
				// runs, so any nested CreateDefault of this type on the same thread sees it.
				__instanceBeingConstructed__ = (__result__ = new Torus_C(__nodeContext__, PatchedObject.NewIdentity()));
				return __result__.__CreateDefault__();
			}
			finally
			{
				// Cleared in finally so a throwing construction cannot leave the marker set and
				// make later calls on this thread look recursive.
				__instanceBeingConstructed__ = null;
			}
		}
		
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "AK60Sgjn6tJMNaV2JctqTM")]
		[VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor)]
		[return: VL.Core.Import.Pin(IsState = true)]
		[VL.Core.CompilerServices.ShowCategory(true)]
		public Torus_C SetEntities([VL.Core.Import.Pin(Name = "Children")] VL.Lib.Collections.Spread<global::Stride.Engine.Entity> Children_In)
		{
			// Each setter reads the Entity_P field, calls it and stores the returned node back, so
			// the field always holds what the call returned.
			Entity_P entityNode = this.__p_BDc2uMqdyDRMo1Mf3Q8jRo;
			// The Spread is passed as an IReadOnlyList of entities, which is the type
			// Entity_P.SetEntities takes.
			entityNode = entityNode.SetEntities((System.Collections.Generic.IReadOnlyList<global::Stride.Engine.Entity>)(Children_In));
			this.__p_BDc2uMqdyDRMo1Mf3Q8jRo = entityNode;
			return this;
		}
		
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "GKvavMTFT4dP9svWfbfley")]
		[VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor)]
		[return: VL.Core.Import.Pin(IsState = true)]
		[VL.Core.CompilerServices.ShowCategory(true)]
		public Torus_C SetComponents([VL.Core.Import.Pin(Name = "Components")] VL.Lib.Collections.Spread<global::Stride.Engine.EntityComponent> Components_In)
		{
			Entity_P entityNode = this.__p_BDc2uMqdyDRMo1Mf3Q8jRo;
			// The components spread is handed to Entity_P unchanged; the ModelComponent put in at
			// construction is not re-added here.
			entityNode = entityNode.SetComponents(Components_In);
			this.__p_BDc2uMqdyDRMo1Mf3Q8jRo = entityNode;
			return this;
		}
		
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "MGbCSDbX3iWQXnHiNDpKNn")]
		[VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor)]
		[return: VL.Core.Import.Pin(IsState = true)]
		[VL.Core.CompilerServices.ShowCategory(true)]
		public Torus_C SetTransformation([VL.Core.Import.Pin(Name = "Transformation")] global::Stride.Core.Mathematics.Matrix Transformation_In)
		{
			Entity_P entityNode = this.__p_BDc2uMqdyDRMo1Mf3Q8jRo;
			// The matrix goes straight to Entity_P; no transform is combined with it here.
			entityNode = entityNode.SetTransformation(Transformation_In);
			this.__p_BDc2uMqdyDRMo1Mf3Q8jRo = entityNode;
			return this;
		}
		
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "SqcnleOdnsMNL52QVAwfwy")]
		[VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor)]
		[return: VL.Core.Import.Pin(IsState = true)]
		[VL.Core.CompilerServices.ShowCategory(true)]
		public Torus_C SetName([VL.Core.Import.Pin(Name = "Name")] string Name_In)
		{
			Entity_P entityNode = this.__p_BDc2uMqdyDRMo1Mf3Q8jRo;
			// Replaces the entity name that __Create__ took from the static name slot.
			entityNode = entityNode.SetName(Name_In);
			this.__p_BDc2uMqdyDRMo1Mf3Q8jRo = entityNode;
			return this;
		}
		
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "B9lSZkk9NYsO0HHNAtfWDt")]
		[VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor)]
		[return: VL.Core.Import.Pin(IsState = true)]
		[VL.Core.CompilerServices.ShowCategory(true)]
		public Torus_C SetEnabled([VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] [VL.Core.Import.Pin(Name = "Enabled")] bool Enabled_In)
		{
			Entity_P entityNode = this.__p_BDc2uMqdyDRMo1Mf3Q8jRo;
			// Default pin value is True; the flag is only forwarded to Entity_P.
			entityNode = entityNode.SetEnabled(Enabled_In);
			this.__p_BDc2uMqdyDRMo1Mf3Q8jRo = entityNode;
			return this;
		}
		
		/// <summary>
		/// Rebuilds the torus: writes radius, thickness and tessellation to inputs 0, 1 and 2 of
		/// the TorusMesh node, reads its Mesh from output 0, turns it into a Model via MeshModel_P
		/// and writes that Model to input 0 of the ModelComponent node; requires an instance from
		/// Create, since __CreateDefault__ leaves both IVLNode fields null.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "Fn0O4u3thjHQYHlkWhmjuj")]
		[VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor)]
		[return: VL.Core.Import.Pin(IsState = true)]
		[VL.Core.CompilerServices.ShowCategory(true)]
		public Torus_C SetupModel([VL.AppServices.CompilerServices.SerializedDefaultValue("0.5", false)] [VL.Core.Import.Pin(Name = "Radius")] float Radius_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("0.25", false)] [VL.Core.Import.Pin(Name = "Thickness")] float Thickness_In, [VL.AppServices.CompilerServices.SerializedDefaultValue("16", false)] [VL.Core.Import.Pin(Name = "Tessellation")] int Tessellation_In)
		{
			var __result__ = this;
			// Read from the static slot, which holds true unless changed elsewhere; it is assigned
			// to Initialized only at the end, so a pin write that throws leaves Initialized as it
			// was.
			var initialized = __slot_A22v7U50EjKLh01Ypw7ylT;
			var radius = Radius_In;
			var torusMeshNode = this.__p_IRXEJYehYkbNOmLxxahHNK;
			// Pins are written before the output is read, so the Mesh read below reflects all
			// three new values, e.g. 0.5, 0.25 and 16 from Update's defaults.
			VL.AppServices.CompilationHelper.WritePin<float>(torusMeshNode.Inputs[0], ref radius);
			this.__p_IRXEJYehYkbNOmLxxahHNK = torusMeshNode;
			var thickness = Thickness_In;
			VL.AppServices.CompilationHelper.WritePin<float>(torusMeshNode.Inputs[1], ref thickness);
			this.__p_IRXEJYehYkbNOmLxxahHNK = torusMeshNode;
			var tessellation = Tessellation_In;
			VL.AppServices.CompilationHelper.WritePin<int>(torusMeshNode.Inputs[2], ref tessellation);
			this.__p_IRXEJYehYkbNOmLxxahHNK = torusMeshNode;
			global::Stride.Rendering.Mesh outMesh;
			VL.AppServices.CompilationHelper.ReadPin<global::Stride.Rendering.Mesh>(torusMeshNode.Outputs[0], out outMesh);
			this.__p_IRXEJYehYkbNOmLxxahHNK = torusMeshNode;
			var mesh = outMesh;
			var meshModelNode = this.__p_Ve4uxMuBqtnLh8cfUd1tCA;
			// The MeshModel_P receives false for shadow casting; the flag set by SetIsShadowCaster
			// lives on input 2 of the ModelComponent node instead and is not touched here.
			var isShadowCaster = false;
			global::Stride.Rendering.Model model;
			meshModelNode = meshModelNode.Update(mesh, isShadowCaster, out model);
			this.__p_Ve4uxMuBqtnLh8cfUd1tCA = meshModelNode;
			var modelComponentNode = this.__p_BmFxnqCSgJHLPjlMw42etL;
			// The ModelComponent node's output was placed in the entity once in __Create__, so
			// this method changes only what that node receives and never rebuilds the entity's
			// component list.
			VL.AppServices.CompilationHelper.WritePin<global::Stride.Rendering.Model>(modelComponentNode.Inputs[0], ref model);
			this.__p_BmFxnqCSgJHLPjlMw42etL = modelComponentNode;
			
			Initialized = initialized;
			return __result__;
		}
		
		/// <summary>
		/// Holder stored in the __if_ field while the defaults branch of Update runs; its single
		/// object field is copied by the copy constructor and released through
		/// ShieldedDisposeForManagedFields on disposal.
		/// </summary>
		[System.Serializable]
		private sealed class __I6jbktloEFTNiW57tdLxkl : System.IDisposable
		{
			[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "C1HYGPpwoIONYKhvjatY9D", IsManaged = true, IsAutoGenerated = true)]
			public object __p_C1HYGPpwoIONYKhvjatY9D;
		
			public __I6jbktloEFTNiW57tdLxkl() {}
		
			public __I6jbktloEFTNiW57tdLxkl(__I6jbktloEFTNiW57tdLxkl other)
			{
				__p_C1HYGPpwoIONYKhvjatY9D = other.__p_C1HYGPpwoIONYKhvjatY9D;
			}
		
			void System.IDisposable.Dispose()
			{
				VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_C1HYGPpwoIONYKhvjatY9D);
			}
		}
		
		/// <summary>
		/// Per-call step: takes the entity out first, then updates Entity_P, then steps the OnOpen
		/// node, and only then decides whether to apply defaults, so the entity returned is the one
		/// read before SetupModel can run in this call.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "D6QwS2ovUqIMJ5vLvIB5Q0")]
		[VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor)]
		[return: VL.Core.Import.Pin(IsState = true)]
		[VL.Core.CompilerServices.ShowCategory(true)]
		public Torus_C Update([VL.Core.Import.Pin(Name = "Entity")] out global::Stride.Engine.Entity Entity_Out)
		{
			var __context__ = this.__GetContext__();
			// Captured before SetupModel can set Initialized, so the decision below uses the value
			// from the start of this call.
			var initialized = Initialized;
			var entityNode = this.__p_BDc2uMqdyDRMo1Mf3Q8jRo;
			global::Stride.Engine.Entity outEntity;
			entityNode = entityNode.GetEntity(out outEntity);
			this.__p_BDc2uMqdyDRMo1Mf3Q8jRo = entityNode;
			var entity = outEntity;
			// Entity_P.Update always receives null here.
			VL.Stride.Engine.EntityUtils.IPatchedEntity? entityExpired = default;
			entityNode = entityNode.Update(entityExpired);
			this.__p_BDc2uMqdyDRMo1Mf3Q8jRo = entityNode;
			var onOpenNode = this.__p_REN1zEuGrVOOLpI4HgG8W5;
			// The OnOpen node is always fed false; its output alone decides whether defaults
			// apply.
			bool open = default;
			bool onOpen;
			onOpenNode = onOpenNode.Update(open, out onOpen);
			this.__p_REN1zEuGrVOOLpI4HgG8W5 = onOpenNode;
			bool applyDefaults;
			// applyDefaults is onOpen AND NOT initialized: onOpen true with Initialized false
			// gives true and SetupModel runs; once SetupModel sets Initialized to true, a later
			// true from onOpen gives false.
			_CoreLibBasics_.Primitive.Boolean._Operations_.ANDNOT(onOpen, initialized, out applyDefaults);
			// The case object kept from an earlier call is restored from the field; it is null
			// until the branch first runs, and a new one is made then.
			var __case__ = VL.AppServices.CompilationHelper.Restore<__I6jbktloEFTNiW57tdLxkl>(this.__if_CZ25iFpNfBCP0Rr6aftM7x, __context__);
			if (applyDefaults)
			{
				if ((__case__) == (null))
				{
					__case__ = new __I6jbktloEFTNiW57tdLxkl();
				}
				var __result__ = this;
				// These values match SetupModel's serialized pin defaults of 0.5, 0.25 and 16.
				var radius = 0.5f;
				var thickness = 0.25f;
				var tessellation = 16;
				__result__.SetupModel(radius, thickness, tessellation);
				// The case object is stored back only when the branch ran; otherwise the field
				// keeps its earlier value.
				this.__if_CZ25iFpNfBCP0Rr6aftM7x = (__case__);
			}
			Entity_Out = entity;
			return this;
		}
		
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "EQlUqySrzzZOwMluySVl76")]
		[VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor)]
		[return: VL.Core.Import.Pin(IsState = true)]
		[VL.Core.CompilerServices.ShowCategory(true)]
		public Torus_C SetMaterial([VL.Core.Import.Pin(Name = "Material")] global::Stride.Rendering.Material Material_In)
		{
			// Material goes to MeshModel_P and applies to the Model it builds; SetupModel does not
			// reset it.
			var material = Material_In;
			var meshModelNode = this.__p_Ve4uxMuBqtnLh8cfUd1tCA;
			meshModelNode = meshModelNode.SetMaterial(material);
			this.__p_Ve4uxMuBqtnLh8cfUd1tCA = meshModelNode;
			
			return this;
		}
		
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "Qg1TovToZNsLuDwIKNLFSN")]
		[VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor)]
		[return: VL.Core.Import.Pin(IsState = true)]
		[VL.Core.CompilerServices.ShowCategory(true)]
		public Torus_C SetIsShadowCaster([VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] [VL.Core.Import.Pin(Name = "Is Shadow Caster")] bool Is_Shadow_Caster_In)
		{
			var isShadowCaster = Is_Shadow_Caster_In;
			var modelComponentNode = this.__p_BmFxnqCSgJHLPjlMw42etL;
			// Input 2 of the ModelComponent node takes the shadow flag; this call throws if that
			// node is null, as after __CreateDefault__.
			VL.AppServices.CompilationHelper.WritePin<bool>(modelComponentNode.Inputs[2], ref isShadowCaster);
			this.__p_BmFxnqCSgJHLPjlMw42etL = modelComponentNode;
			
			return this;
		}
		
		[VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor)]
		[return: VL.Core.Import.Pin(IsState = true)]
		public Torus_C __Create__([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.OnlyInspector)]NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException when the stack is nearly exhausted,
			// stopping deeply nested construction before a stack overflow.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			var __result__ = this;
			var nodeContext = Node_Context;
			// The pin group is cleared before being rebuilt below.
			__pin_group_Input_In_BcHEKja44aWPPdnT860bnl = null;
			// The entity name comes from the public static slot, "Torus" unless changed elsewhere.
			var name = __slot_EpBOEDInfH5POzKlJ8nWtO;
			var modelComponentNode = this.__p_BmFxnqCSgJHLPjlMw42etL;
			// ModelComponent and TorusMesh are made by name and category as untyped IVLNode
			// instances; each node gets its own sub-context from the same definition id and a
			// distinct element id.
			modelComponentNode = VL.AppServices.CompilationHelper.CreateNodeById(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "BmQkueKLtANKQowOi57opG"), "ModelComponent", "Stride.Models");
			this.__p_BmFxnqCSgJHLPjlMw42etL = modelComponentNode;
			var meshModelNode = this.__p_Ve4uxMuBqtnLh8cfUd1tCA;
			meshModelNode = _VL_Stride_Rendering_.Stride.Models.MeshModel_P.Create(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "Ve8rjAxZagfPo8xgGk4mMT"));
			this.__p_Ve4uxMuBqtnLh8cfUd1tCA = meshModelNode;
			var torusMeshNode = this.__p_IRXEJYehYkbNOmLxxahHNK;
			torusMeshNode = VL.AppServices.CompilationHelper.CreateNodeById(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "IRXEJYehYkbNOmLxxahHNK"), "TorusMesh", "Stride.Models.Meshes");
			this.__p_IRXEJYehYkbNOmLxxahHNK = torusMeshNode;
			global::Stride.Engine.ModelComponent outModelComponent;
			// The ModelComponent is read out before the entity is built, because it must be in the
			// component list given to Entity_P.Create.
			VL.AppServices.CompilationHelper.ReadPin<global::Stride.Engine.ModelComponent>(modelComponentNode.Outputs[0], out outModelComponent);
			this.__p_BmFxnqCSgJHLPjlMw42etL = modelComponentNode;
			var modelComponent = outModelComponent;
			// Builder sized for exactly one element, the single ModelComponent.
			var spreadBuilder = VL.Core.Utils.CollectionBuilders.GetBuilder<global::Stride.Engine.ModelComponent>((VL.Lib.Collections.Spread<global::Stride.Engine.ModelComponent>)(default), 1);
			spreadBuilder.Add(modelComponent);
			// The one-element spread is also kept in the pin group field, which __With__ and
			// __ReadProperty__ expose.
			var componentSpread = __pin_group_Input_In_BcHEKja44aWPPdnT860bnl = spreadBuilder.Commit();
			VL.Lib.Collections.Spread<global::Stride.Engine.ModelComponent> components;
			_VL_Collections_.Collections.Spread._Operations_.Cons<global::Stride.Engine.ModelComponent>(componentSpread, out components);
			// Spread<ModelComponent> is used as IEnumerable<EntityComponent> through interface
			// covariance, since ModelComponent derives from EntityComponent.
			System.Collections.Generic.IEnumerable<global::Stride.Engine.EntityComponent> entityComponents = components;
			var entityNode = this.__p_BDc2uMqdyDRMo1Mf3Q8jRo;
			// Entity_P is built last among the model parts so it receives both the name and the
			// component already wired to the model chain.
			entityNode = Entity_P.Create(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "BDb5fNwrsZSNe7Ru5R1rUc"), name, entityComponents);
			this.__p_BDc2uMqdyDRMo1Mf3Q8jRo = entityNode;
			var onOpenNode = this.__p_REN1zEuGrVOOLpI4HgG8W5;
			onOpenNode = _CoreLibBasics_.Control.OnOpen_P.Create(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "REQ1nFbIyRATIiN9ViC9I6"));
			this.__p_REN1zEuGrVOOLpI4HgG8W5 = onOpenNode;
			
			// Starting as false means the first Update in which OnOpen's output is true runs
			// SetupModel.
			this.Initialized = false;
			return __result__;
		}
		
		/// <summary>
		/// Minimal construction: default Entity_P, MeshModel_P and OnOpen_P, with both IVLNode
		/// fields left null, so SetupModel and SetIsShadowCaster cannot be used on such an
		/// instance.
		/// </summary>
		[VL.Core.Import.Smell(VL.Core.SymbolSmell.Constructor | VL.Core.SymbolSmell.Hidden)]
		[return: VL.Core.Import.Pin(IsState = true)]
		public Torus_C __CreateDefault__()
		{
			__pin_group_Input_In_BcHEKja44aWPPdnT860bnl = null;
			this.Initialized = false;
			this.__p_BDc2uMqdyDRMo1Mf3Q8jRo = Entity_P.CreateDefault();
			this.__p_IRXEJYehYkbNOmLxxahHNK = null;
			this.__p_Ve4uxMuBqtnLh8cfUd1tCA = _VL_Stride_Rendering_.Stride.Models.MeshModel_P.CreateDefault();
			this.__p_BmFxnqCSgJHLPjlMw42etL = null;
			this.__p_REN1zEuGrVOOLpI4HgG8W5 = _CoreLibBasics_.Control.OnOpen_P.CreateDefault();
			return this;
		}
		
		/// <summary>
		/// The empty try with a finally runs every release in turn: OnOpen, entity, ModelComponent,
		/// TorusMesh, MeshModel and finally the stored case object.
		/// </summary>
		public void Dispose()
		{
			try
			{
			}
			finally
			{
				VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)this.__p_REN1zEuGrVOOLpI4HgG8W5);
				VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)this.__p_BDc2uMqdyDRMo1Mf3Q8jRo);
				VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)this.__p_BmFxnqCSgJHLPjlMw42etL);
				VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)this.__p_IRXEJYehYkbNOmLxxahHNK);
				VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields((object)this.__p_Ve4uxMuBqtnLh8cfUd1tCA);
				VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__if_CZ25iFpNfBCP0Rr6aftM7x);
			}
		}
		
		/// <summary>
		/// Makes this object's app host current if none is, so the inner releases in Dispose run
		/// with a host in place.
		/// </summary>
		void System.IDisposable.Dispose()
		{
			using (var __frame__ = this.__GetAppHost__().MakeCurrentIfNone())
			{
				Dispose();
			}
		}
		
		/// <summary>
		/// Public and static, so one value serves every instance; read only by __Create__ for the
		/// entity name.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "EpBOEDInfH5POzKlJ8nWtO", IsAutoGenerated = true)]
		public static string __slot_EpBOEDInfH5POzKlJ8nWtO = "Torus";
		
		/// <summary>
		/// Public and static; SetupModel copies it into Initialized, which is what stops Update
		/// from applying defaults again.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "A22v7U50EjKLh01Ypw7ylT", IsAutoGenerated = true)]
		public static bool __slot_A22v7U50EjKLh01Ypw7ylT = true;
		
		/// <summary>
		/// Holds the one-element ModelComponent spread built in __Create__; null after
		/// __CreateDefault__.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(IsAutoGenerated = true)]
		public VL.Lib.Collections.Spread<global::Stride.Engine.ModelComponent>? __pin_group_Input_In_BcHEKja44aWPPdnT860bnl;
		
		/// <summary>
		/// Gates the defaults branch of Update: false after either creation path, set from the
		/// static slot by SetupModel.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "JB4nEdmEpzoPFOoximTRwZ")]
		public bool Initialized = default;
		
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "BDb5fNwrsZSNe7Ru5R1rUc", IsManaged = true, IsAutoGenerated = true)]
		public Entity_P __p_BDc2uMqdyDRMo1Mf3Q8jRo;
		
		/// <summary>
		/// TorusMesh node, null after __CreateDefault__; SetupModel reads and writes its pins.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(IsManaged = true, NodeName = "TorusMesh", NodeCategory = "Stride.Models.Meshes", IsAutoGenerated = true, DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "IRXEJYehYkbNOmLxxahHNK")]
		public VL.Core.IVLNode? __p_IRXEJYehYkbNOmLxxahHNK;
		
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "Ve8rjAxZagfPo8xgGk4mMT", IsManaged = true, IsAutoGenerated = true)]
		public _VL_Stride_Rendering_.Stride.Models.MeshModel_P __p_Ve4uxMuBqtnLh8cfUd1tCA;
		
		/// <summary>
		/// ModelComponent node, null after __CreateDefault__; its output is in the entity and its
		/// inputs take the Model and the shadow flag.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(IsManaged = true, NodeName = "ModelComponent", NodeCategory = "Stride.Models", IsAutoGenerated = true, DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "BmQkueKLtANKQowOi57opG")]
		public VL.Core.IVLNode? __p_BmFxnqCSgJHLPjlMw42etL;
		
		[VL.AppServices.CompilerServices.Element(DocumentId = "UFzEbZy7D3GNY8xnLUU17p", PersistentId = "REQ1nFbIyRATIiN9ViC9I6", IsManaged = true, IsAutoGenerated = true)]
		public _CoreLibBasics_.Control.OnOpen_P __p_REN1zEuGrVOOLpI4HgG8W5;
		
		/// <summary>
		/// Case object kept between Update calls by Restore and written back when defaults run.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(IsManaged = true, IsAutoGenerated = true)]
		public object? __if_CZ25iFpNfBCP0Rr6aftM7x;
		
		public Torus_C() : base() {}
		
		public Torus_C(VL.Core.NodeContext context, uint identity) : base(context, identity){}
		
		/// <summary>
		/// Assigns every instance field from other after the PatchedObject copy constructor; the
		/// static slots are not part of this.
		/// </summary>
		public Torus_C(Torus_C other) : base(other)
		{
			Initialized = other.Initialized;
			__p_BDc2uMqdyDRMo1Mf3Q8jRo = other.__p_BDc2uMqdyDRMo1Mf3Q8jRo;
			__p_IRXEJYehYkbNOmLxxahHNK = other.__p_IRXEJYehYkbNOmLxxahHNK;
			__p_Ve4uxMuBqtnLh8cfUd1tCA = other.__p_Ve4uxMuBqtnLh8cfUd1tCA;
			__p_BmFxnqCSgJHLPjlMw42etL = other.__p_BmFxnqCSgJHLPjlMw42etL;
			__p_REN1zEuGrVOOLpI4HgG8W5 = other.__p_REN1zEuGrVOOLpI4HgG8W5;
			__if_CZ25iFpNfBCP0Rr6aftM7x = other.__if_CZ25iFpNfBCP0Rr6aftM7x;
			__pin_group_Input_In_BcHEKja44aWPPdnT860bnl = other.__pin_group_Input_In_BcHEKja44aWPPdnT860bnl;
		}
		
		/// <summary>
		/// For each instance field, takes the dictionary entry under the field's name if there is
		/// one or else the current value, then passes all eight to __WITH__.
		/// </summary>
		protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			return this.__WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(Initialized), ref Initialized), VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__p_BDc2uMqdyDRMo1Mf3Q8jRo), ref __p_BDc2uMqdyDRMo1Mf3Q8jRo), VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__p_IRXEJYehYkbNOmLxxahHNK), ref __p_IRXEJYehYkbNOmLxxahHNK), VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__p_Ve4uxMuBqtnLh8cfUd1tCA), ref __p_Ve4uxMuBqtnLh8cfUd1tCA), VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__p_BmFxnqCSgJHLPjlMw42etL), ref __p_BmFxnqCSgJHLPjlMw42etL), VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__p_REN1zEuGrVOOLpI4HgG8W5), ref __p_REN1zEuGrVOOLpI4HgG8W5), VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__if_CZ25iFpNfBCP0Rr6aftM7x), ref __if_CZ25iFpNfBCP0Rr6aftM7x), VL.AppServices.CompilationHelper.GetValueOrExisting(values, nameof(__pin_group_Input_In_BcHEKja44aWPPdnT860bnl), ref __pin_group_Input_In_BcHEKja44aWPPdnT860bnl));
		}
		
		/// <summary>
		/// Writes every argument into this instance and returns this, so the object passed in is
		/// changed rather than a new one made.
		/// </summary>
		internal Torus_C __WITH__(bool Initialized, Entity_P __p_BDc2uMqdyDRMo1Mf3Q8jRo, VL.Core.IVLNode? __p_IRXEJYehYkbNOmLxxahHNK, _VL_Stride_Rendering_.Stride.Models.MeshModel_P __p_Ve4uxMuBqtnLh8cfUd1tCA, VL.Core.IVLNode? __p_BmFxnqCSgJHLPjlMw42etL, _CoreLibBasics_.Control.OnOpen_P __p_REN1zEuGrVOOLpI4HgG8W5, object? __if_CZ25iFpNfBCP0Rr6aftM7x, VL.Lib.Collections.Spread<global::Stride.Engine.ModelComponent>? __pin_group_Input_In_BcHEKja44aWPPdnT860bnl)
		{
			var __instance__ = this;
			this.Initialized = Initialized;
			this.__p_BDc2uMqdyDRMo1Mf3Q8jRo = __p_BDc2uMqdyDRMo1Mf3Q8jRo;
			this.__p_IRXEJYehYkbNOmLxxahHNK = __p_IRXEJYehYkbNOmLxxahHNK;
			this.__p_Ve4uxMuBqtnLh8cfUd1tCA = __p_Ve4uxMuBqtnLh8cfUd1tCA;
			this.__p_BmFxnqCSgJHLPjlMw42etL = __p_BmFxnqCSgJHLPjlMw42etL;
			this.__p_REN1zEuGrVOOLpI4HgG8W5 = __p_REN1zEuGrVOOLpI4HgG8W5;
			this.__if_CZ25iFpNfBCP0Rr6aftM7x = __if_CZ25iFpNfBCP0Rr6aftM7x;
			this.__pin_group_Input_In_BcHEKja44aWPPdnT860bnl = __pin_group_Input_In_BcHEKja44aWPPdnT860bnl;
			return __instance__;
		}
		
		/// <summary>
		/// Looks up an instance field by its exact name; any other key, including the static slots,
		/// gives null.
		/// </summary>
		protected override object? __ReadProperty__(string key)
		{
			switch(key)
			{
				case nameof(Initialized):
					return (object)Initialized;
				case nameof(__p_BDc2uMqdyDRMo1Mf3Q8jRo):
					return (object)__p_BDc2uMqdyDRMo1Mf3Q8jRo;
				case nameof(__p_IRXEJYehYkbNOmLxxahHNK):
					return (object)__p_IRXEJYehYkbNOmLxxahHNK;
				case nameof(__p_Ve4uxMuBqtnLh8cfUd1tCA):
					return (object)__p_Ve4uxMuBqtnLh8cfUd1tCA;
				case nameof(__p_BmFxnqCSgJHLPjlMw42etL):
					return (object)__p_BmFxnqCSgJHLPjlMw42etL;
				case nameof(__p_REN1zEuGrVOOLpI4HgG8W5):
					return (object)__p_REN1zEuGrVOOLpI4HgG8W5;
				case nameof(__if_CZ25iFpNfBCP0Rr6aftM7x):
					return (object)__if_CZ25iFpNfBCP0Rr6aftM7x;
				case nameof(__pin_group_Input_In_BcHEKja44aWPPdnT860bnl):
					return (object)__pin_group_Input_In_BcHEKja44aWPPdnT860bnl;
				default:
					return null;
			}
		}	
	}
	#line default
	#pragma warning restore 219, 162, 105
}
