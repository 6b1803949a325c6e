/*
 * Attaches this object as the edit mode of a Stride scene's root scene and draws a transform
 * handle for each registered patched entity that is a Location_C, turning handle drags into
 * undoable state changes. Entities are registered into the shared Patched_Entities list through
 * AddPatchedEntity_ and RemovePatchedEntity_, directly or via IEditMode. Each Update re-attaches
 * when the root scene changes, clears Gizmos and resets the Idle channel. It then runs a region
 * whose synchronizer updates one handle per location, and once a handle reports active, later
 * locations skip theirs for that frame. Handle entities and undo/redo controls are grouped into
 * the returned scene. Create or CreateDefault must run before Update, because Update uses the
 * nodes they build.
 */
using System;
namespace _VL_Stride_Engine_.Stride.Input
{
	/// <summary>
	/// Implements IEditMode so EntityUtils.WithEditMode can be given this object, and IDisposable
	/// so the nodes it owns can be released; PatchedObject receives the context and identity passed
	/// to the base constructor.
	/// </summary>
	[System.Serializable][global::VL.Core.Import.Name("EditMode")][global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)][global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="Ew8jN0TUkMiOci0VaChx6l")]
	public sealed class EditMode_C : global::VL.Core.PatchedObject<EditMode_C>, global::VL.Stride.Engine.EntityUtils.IEditMode, global::System.IDisposable
	{
		/// <summary>
		/// Set only while CreateDefault builds an instance on the current thread, so a nested
		/// CreateDefault call on that thread finds it non-null and reports recursion instead of
		/// building again; ThreadStatic keeps one thread's construction invisible to other threads.
		/// </summary>
		[global::System.ThreadStatic] static EditMode_C __instanceBeingConstructed__;
		

		/// <summary>
		/// Tags the given node context with this definition's ids and marks it mutable, builds the
		/// instance with a fresh identity, then lets __Create__ make the owned nodes, so the
		/// returned object is ready for Update.
		/// </summary>
		[global::VL.Core.CompilerServices.CreateNew][global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)]
		[global::VL.Core.CompilerServices.ShowCategory(true)]
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="LQSyrJp7WbROH5WnnnEKNO")]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public static EditMode_C Create([global::VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
		{
			Node_Context = Node_Context.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "Ew8jN0TUkMiOci0VaChx6l").WithIsImmutable(false);
			var instance = new global::_VL_Stride_Engine_.Stride.Input.EditMode_C(Node_Context, NewIdentity());
			return instance.__Create__( Node_Context);
			
		}
		
		/// <summary>
		/// Builds an instance under NodeContext.CurrentRoot rather than a caller's context, and
		/// fills it through __CreateDefault__ with default values instead of context-bound nodes.
		/// </summary>
		[global::VL.Core.CompilerServices.CreateDefault][global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)14)]
		[global::VL.Core.CompilerServices.ShowCategory(true)]
		[global::VL.AppServices.CompilerServices.Element]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public static EditMode_C CreateDefault()
		{
			// Re-entry on the same thread returns through ReportRecursive with the instance still
			// under construction.
			if (__instanceBeingConstructed__ != null) return global::VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
			// The thread-static field is set before __CreateDefault__ runs so that re-entry can be
			// detected, and the finally block clears it even if construction throws.
			try { return (__instanceBeingConstructed__ = new EditMode_C(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "Ew8jN0TUkMiOci0VaChx6l").WithIsImmutable(false), NewIdentity())).__CreateDefault__(); }
			finally { __instanceBeingConstructed__ = null; }
		}
		
		/// <summary>
		/// Returns the stored flag and this instance; the IEditMode.Enabled getter reads through
		/// here.
		/// </summary>
		[global::VL.Core.Import.Name("Enabled")][global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)]
		[global::VL.Core.CompilerServices.ShowCategory(true)]
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="JDRs7ZyhJ7hLDbEXttJaGz")]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public EditMode_C Enabled_([global::VL.Core.Import.Pin(Name="Enabled")] out bool Enabled_Out) 
		{
			Enabled_Out = Enabled;
			return this;
		}
		
		/// <summary>
		/// Stores the flag as given; Update does not consult it, it is held for readers of
		/// IEditMode.Enabled.
		/// </summary>
		[global::VL.Core.Import.Name("SetEnabled")][global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)]
		[global::VL.Core.CompilerServices.ShowCategory(true)]
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="LV1SN15bfKMQbE86Id3ieV")]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public EditMode_C SetEnabled_([global::VL.Core.Import.Pin(Name="Value")] bool Value_In) 
		{
			Enabled = Value_In;
			return this;
		}
		
		/// <summary>
		/// Adds an entity at most once: a null input is ignored, and one the list already contains
		/// is not added again. Example: adding A, A, then B leaves the list as [A, B].
		/// </summary>
		[global::VL.Core.Import.Name("AddPatchedEntity")][global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)]
		[global::VL.Core.CompilerServices.ShowCategory(true)]
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="EU2Et6ljScFNEo7osFO5fD")]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public EditMode_C AddPatchedEntity_([global::VL.Core.Import.Pin(Name="Patched Entity")] global::VL.Stride.Engine.EntityUtils.IPatchedEntity Patched_Entity_In) 
		{
			var patchedEntities = Patched_Entities;
			var entityToAdd = Patched_Entity_In;
			// entityAssigned is false for a null input, which skips both the lookup and the add.
			_CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Patched_Entity_In, out var entityAssigned, out _);
			var entityToFind = Patched_Entity_In;
			{
				if (entityAssigned)
				{
					// List.Contains uses the default equality comparer, so an equal but distinct
					// object also counts as already listed.
					var alreadyListed = patchedEntities.Contains(entityToFind);
					_CoreLibBasics_.Primitive.Boolean._Operations_.NOT(alreadyListed, out var notListed);
					
					if (notListed)
					{
						patchedEntities.Add(entityToAdd);
					}
					
				}
				
			}
			
			return this;
		}
		
		/// <summary>
		/// Removes the first entry equal to the input through List.Remove; an entity that is not in
		/// the list leaves it unchanged. Entries added only through AddPatchedEntity_ are unique,
		/// so one call removes the entity completely.
		/// </summary>
		[global::VL.Core.Import.Name("RemovePatchedEntity")][global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)]
		[global::VL.Core.CompilerServices.ShowCategory(true)]
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="G3GNi5pAhV9MZ858YqmSjq")]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public EditMode_C RemovePatchedEntity_([global::VL.Core.Import.Pin(Name="Patched Entity")] global::VL.Stride.Engine.EntityUtils.IPatchedEntity Patched_Entity_In) 
		{
			var patchedEntities = Patched_Entities;
			var entityToRemove = Patched_Entity_In;
			{
				patchedEntities.Remove(entityToRemove);
			}
			
			return this;
		}
		
		/// <summary>
		/// Runs one frame. It keeps the edit-mode attachment in step with the root scene, rebuilds
		/// the handle list, applies drags and undo/redo presses, and returns the scene of handles
		/// and controls together with whether no handle is active. Camera and Camera Distance To
		/// Interest (default 1) are handed on to every handle. A null Scene attaches nothing, but
		/// the handles are still updated.
		/// </summary>
		[global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)]
		[global::VL.Core.CompilerServices.ShowCategory(true)]
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="JS0ItWlaEqFLFg2O6YmQMP")]
		[return:global::VL.Core.Import.Pin(Name="State Output", IsState=true)]
		public EditMode_C Update([global::VL.Core.Import.Pin(Name="Scene")] global::Stride.Engine.SceneInstance Scene_In, [global::VL.Core.Import.Pin(Name="Camera")] global::Stride.Engine.Entity Camera_In, [global::VL.AppServices.CompilerServices.SerializedDefaultValue(@"1", false)] [global::VL.Core.Import.Pin(Name="Camera Distance To Interest")] float Camera_Distance_To_Interest_In, [global::VL.Core.Import.Pin(Name="Output")] out global::Stride.Engine.SceneInstance Output_Out, [global::VL.Core.Import.Pin(Name="Idle")] out bool Idle_Out) 
		{
			// Captured so the local region functions and lambdas below can restore state and
			// create sub contexts under this node's context.
			var nodeContext = this.__GetContext__();
			var gizmos = Gizmos;
			// Read from the static slot, which starts true. It becomes the channel value at the
			// start of the frame, so with the slot at true the first location gets its handle
			// updated.
			var idleAtStart = 	__slot_TncAUfw412ANP89rRDXe4i;
			var patchedEntities = Patched_Entities;
			_CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Scene_In, out var sceneAssigned, out _);
			// A null scene gives a null root scene, which the cache below compares like any other
			// input value.
			var rootScene = sceneAssigned ? Scene_In.RootScene : null;
			var __R4yL5fPTTXtQDSkGDcqGLr = __p_R4yL5fPTTXtQDSkGDcqGLr;
			global::VL.Stride.Engine.EntityUtils.IEditMode editMode = this;
			var reset = 0;
			var reevaluateBindings =  true;
			// The cache is created on the first Update, with its output starting as a null
			// detachment, and is stored back after the block so later frames compare against the
			// root scene seen last.
			var cache =  __cache_FFLPfomfrMFNZMAfrGt7oB  ?? new VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::Stride.Engine.Scene>, global::System.ValueTuple<global::System.IDisposable>>(global::System.ValueTuple.Create<global::System.IDisposable>(null));
			var cacheInputs = global::System.ValueTuple.Create(rootScene);
			var cacheOutputs = cache.Outputs;
			{
				// reset is 0 here, so this branch runs only when the root scene differs from the
				// cached one: on the first frame and on any change, including to or from null.
				// Example: with root scene A and then B, the first frame with B releases A's
				// detachment, which removes this edit mode from A's result, and then attaches to
				// B.
				if (reset != 0 || cache.InputsChanged(cacheInputs))
				{
					if (reevaluateBindings)
					{
						// DisposeOutputs releases the detachment stored for the previous root
						// scene before a new one is made, so the previous scene is detached before
						// the new one is attached.
						cache.DisposeOutputs();
					}
					_CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(rootScene, out var rootSceneAssigned, out _);
					global::System.IDisposable detachment;
					if (rootSceneAssigned)
					{
						var attachContext = nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "IDsTkKdxqGMB9qu5H1nVxS");
						// WithEditMode receives this object as IEditMode. Its returned scene is
						// captured by the detachment, which later passes it back together with a
						// null edit mode.
						var attachedScene = global::VL.Stride.Engine.EntityUtils.WithEditMode(rootScene, editMode, attachContext);
						// The detach callback can run outside Update, so it makes the app host
						// current if none is and uses its own sub context before calling
						// WithEditMode with null.
						detachment = global::System.Reactive.Disposables.Disposable.Create(()=>{
							using (var detachFrame = __GetAppHost__().MakeCurrentIfNone())
							{
								_CoreLibBasics_.Primitive.Object._Operations_.NULL<global::VL.Stride.Engine.EntityUtils.IEditMode>(out var noEditMode);
								var detachContext = nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "ML3ltRmWQygIzDkPQKMTbm");
								global::VL.Stride.Engine.EntityUtils.WithEditMode(attachedScene, noEditMode, detachContext);
							}
						});
					}
					else
					{
						// With no root scene, nothing is attached and the cache stores a null
						// detachment.
						detachment = null;
					}
					cacheOutputs = global::System.ValueTuple.Create<global::System.IDisposable>(detachment);
					// The cache returned by Update, holding the new detachment, replaces the
					// local. When the scene is unchanged, the else branch only refreshes the cache
					// with the same inputs.
					cache = cache.Update(cacheInputs, nodeContext.IsImmutable, reevaluateBindings, null, cacheOutputs);
				}
				else
				{
					cache.Update(cacheInputs, nodeContext.IsImmutable, reevaluateBindings);
				}
			}
			__cache_FFLPfomfrMFNZMAfrGt7oB = cache;
			var camera = Camera_In;
			// Only Location_C entries of the patched list get handles; other IPatchedEntity types
			// stay in the list but are skipped here.
			_VL_Collections_.Collections.Sequence._Operations_.OfType<global::_VL_Stride_Dummies_.Stride.Models.Location_C>(patchedEntities, out var locations);
			var undoRedo = __p_E6XdRPLS0SeLp92a0fRMGl;
			var cameraDistance = Camera_Distance_To_Interest_In;
			// Gizmos is cleared every frame and refilled inside the region, so a location whose
			// handle is skipped this frame contributes no entity.
			_VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.Clear<global::Stride.Engine.Entity>(gizmos, out var clearedGizmos);
			var idleChannelNode = __p_B9dAvizC4oTMGbga03QGbx;
			// The channel from the channel node is written to the Idle field each frame, so after
			// any Update the field refers to the channel the region reads and writes.
			idleChannelNode = idleChannelNode.Channel_(out var idleChannel);
			__p_B9dAvizC4oTMGbga03QGbx = idleChannelNode;
			var idleChannelForField = idleChannel;
			{
				Idle = idleChannelForField;
			}
			var idleChannelToReset = idleChannel;
			// Resetting the channel to the start value before the region runs lets each frame
			// begin with handles enabled; the region then lowers it once a handle is active.
			_VL_Reactive_.Reactive.Channel._Operations_.SetValue<VL.Lib.Reactive.IChannel<System.Boolean>, System.Boolean>(idleChannelToReset, idleAtStart, @"", true, out var resetIdleChannel);
			var doRegion = __p_S7liOoFo0tIPMdilENYMRh;
			var customRegion = __customRegion_S7liOoFo0tIPMdilENYMRh;
			// The region descriptor is created once and reused, while its inputs, links and
			// delegates are declared again every frame between BeginChanges and EndChanges.
			if (customRegion == null)
			{
				customRegion = __customRegion_S7liOoFo0tIPMdilENYMRh =  new VL.AppServices.CompilerServices.CustomRegion.CustomRegion();
			}
			customRegion.newPatchSymbol = 0x013B6488;
			customRegion.BeginChanges();
			// The order of the AddInput, AddIncomingLink and AddOutput calls fixes the indices
			// that PatchUpdator_81_0 and PatchCreator_81_0 cast from. Inputs 0 and 1 are the gizmo
			// builder and the idle channel, and links 0 to 3 are locations, camera, undo history
			// and camera distance. Reordering one side without the other breaks those casts.
			customRegion.AddInput("", typeof(VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity>), 0);
			customRegion.AddInput("", typeof(VL.Lib.Reactive.IChannel<System.Boolean>), 1);
			customRegion.AddIncomingLink(typeof(System.Collections.Generic.IEnumerable<_VL_Stride_Dummies_.Stride.Models.Location_C>), 0);
			customRegion.AddIncomingLink(typeof(global::Stride.Engine.Entity), 1);
			customRegion.AddIncomingLink(typeof(_VL_Reactive_.Reactive.UndoRedo_C), 2);
			customRegion.AddIncomingLink(typeof(System.Single), 3);
			customRegion.AddOutput("", typeof(VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity>), 0);
			customRegion.AddOutput("", typeof(VL.Lib.Reactive.IChannel<System.Boolean>), 1);
			// Values are passed in the same order as they were declared above: the cleared builder
			// and the reset channel, then the four links.
			customRegion.SetInputValues(new object[]{clearedGizmos, resetIdleChannel});
			customRegion.SetIncomingLinkValues(new object[]{locations, camera, undoRedo, cameraDistance});
			customRegion.EndChanges();
			// The delegates are set again every frame. PatchCreator_81_0 makes the region state
			// and initial outputs, PatchUpdator_81_0 updates that state, and PatchDisposer_81_0
			// receives state and inputs when it is called.
			customRegion.PatchUpdator =  new VL.AppServices.CompilerServices.CustomRegion.RegionPatchUpdator(PatchUpdator_81_0);
			customRegion.PatchDisposer =  new VL.AppServices.CompilerServices.CustomRegion.RegionPatchDisposer(PatchDisposer_81_0);
			customRegion.PatchCreator =  new VL.AppServices.CompilerServices.CustomRegion.RegionPatchCreator(PatchCreator_81_0);
			// After the Do node is updated, the region's two outputs are read from OutputValues by
			// index, matching the AddOutput order.
			doRegion = doRegion.Update(customRegion);
			__p_S7liOoFo0tIPMdilENYMRh = doRegion;
			//ActualOutputCount: 2
			var filledGizmos = (VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity>)customRegion.OutputValues[0];
			// Output 1 is the channel the updater returned; its value after all locations becomes
			// the Idle result.
			var regionIdleChannel = (VL.Lib.Reactive.IChannel<System.Boolean>)customRegion.OutputValues[1];
			_VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.ToSpread<global::Stride.Engine.Entity>(filledGizmos, out _, out var gizmoEntities);
			
			var gizmoGroup = __p_H7pfXiWXpYtPLp2OvVQ7dK;
			// The group receives this frame's handle entities before it is updated to produce its
			// own entity, and the field is stored after each step so the newest node state is
			// kept.
			gizmoGroup = gizmoGroup.SetEntities(gizmoEntities);
			__p_H7pfXiWXpYtPLp2OvVQ7dK = gizmoGroup;
			gizmoGroup = gizmoGroup.Update(out var gizmoGroupEntity);
			__p_H7pfXiWXpYtPLp2OvVQ7dK = gizmoGroup;
			var undoRedoControls = __p_F5jVxCxQt3xLUCamtMSge2;
			// The controls report undo and redo presses for this frame as booleans; their entity
			// goes into the scene next to the handle group.
			undoRedoControls = undoRedoControls.Update(out var undoRedoControlsEntity, out var undoPressed, out var redoPressed);
			__p_F5jVxCxQt3xLUCamtMSge2 = undoRedoControls;
			var rootSceneNode = __p_VxopDffjG9uOMgubypvNJM;
			var childScenes = __v_ByPxhpbLvfTNBGMzxXpWli;
			var rootSceneEnabled = true;
			// Children are collected against the previous spread kept in the pin-group field, with
			// two entries: the handle group first and the controls second.
			var childrenBuilder =  VL.Core.Utils.CollectionBuilders.GetBuilder(__pin_group_Child_In_VxopDffjG9uOMgubypvNJM, 2);
			childrenBuilder.Add(gizmoGroupEntity);
			childrenBuilder.Add(undoRedoControlsEntity);
			var children = childrenBuilder.Commit();
			__pin_group_Child_In_VxopDffjG9uOMgubypvNJM = children;
			// The root scene node combines the two child entities with the static empty list of
			// child scenes into the scene returned as Output.
			rootSceneNode = rootSceneNode.Update(children, childScenes, rootSceneEnabled, out var outputScene);
			__p_VxopDffjG9uOMgubypvNJM = rootSceneNode;
			var undoRedoForUndo = undoRedo;
			// A press this frame steps the shared history back once.
			if (undoPressed)
			{
				undoRedoForUndo = undoRedoForUndo.Undo();
			}
			var undoMonoFlop = __p_BaadlUfBaHIM8IO2UrzVjV;
			var undoFlashTime =  0.2f;
			var undoRetriggerable =  true;
			var resetUndoFlash =  false;
			// The mono flop stays true for 0.2 of its clock's time after each undo press and
			// restarts on a further press, since retriggerable is true; its output is kept in a
			// slot field.
			undoMonoFlop = undoMonoFlop.Update(undoPressed, undoFlashTime, undoRetriggerable, resetUndoFlash, out var recentlyUndone, out _);
			__p_BaadlUfBaHIM8IO2UrzVjV = undoMonoFlop;
			__slot_BAPWN4a0EtTP6WcJdaHYDi = recentlyUndone;
			var undoRedoForRedo = undoRedo;
			if (redoPressed)
			{
				// A press this frame steps the shared history forward once; the redo mono flop
				// below works the same way as the undo one.
				undoRedoForRedo = undoRedoForRedo.Redo();
			}
			var redoMonoFlop = __p_IvIBA3r5YWLNxplYEOOG0R;
			var redoFlashTime =  0.2f;
			var redoRetriggerable =  true;
			var resetRedoFlash =  false;
			redoMonoFlop = redoMonoFlop.Update(redoPressed, redoFlashTime, redoRetriggerable, resetRedoFlash, out var recentlyRedone, out _);
			__p_IvIBA3r5YWLNxplYEOOG0R = redoMonoFlop;
			__slot_LbEzdTDHhiwM33LgI7HFrE = recentlyRedone;
			
			// The channel's value after all locations is the Idle output: true when no handle
			// reported active. Example: with three locations where the second is dragged, the
			// first sets true, the second sets false and the third is skipped, so Idle is false
			// and the third has no handle entity this frame.
			_VL_Reactive_.Reactive.Channel._Operations_.Value<System.Boolean>(regionIdleChannel, out _, out var idle);
			idleChannelNode = idleChannelNode.Value(out _);
			__p_B9dAvizC4oTMGbga03QGbx = idleChannelNode;
			Output_Out =  outputScene;
			Idle_Out =  idle;
			return this;
			
			// Casts the region inputs and links back using the index order declared in Update and
			// restores the region state. The synchronizer then calls updateLocation for each
			// location in the current list, creating empty state for new ones. It returns the same
			// builder and channel as outputs, so entities added and values written by the handles
			// reach Update.
			void PatchUpdator_81_0(object stateInput, System.Collections.Generic.IReadOnlyList<object> inputs, System.Collections.Generic.IReadOnlyList<object> incomingLinks, out object stateOutput, out VL.Lib.Collections.Spread<object> outputs)
			{
				// Makes the app host current if none is, so the body runs with it even when called
				// outside Update's own call.
				using (var frame = __GetAppHost__().MakeCurrentIfNone())
				{
					var gizmosIn = (VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity>)inputs[0];
					var idleChannelIn = (VL.Lib.Reactive.IChannel<System.Boolean>)inputs[1];
					var locationsLink = (System.Collections.Generic.IEnumerable<_VL_Stride_Dummies_.Stride.Models.Location_C>)incomingLinks[0];
					var cameraLink = (global::Stride.Engine.Entity)incomingLinks[1];
					var undoRedoLink = (_VL_Reactive_.Reactive.UndoRedo_C)incomingLinks[2];
					var cameraDistanceLink = (float)incomingLinks[3];
					// Restore turns the opaque state object held by the region into typed region
					// state bound to nodeContext.
					var regionState = global::VL.AppServices.CompilationHelper.Restore<__VCIM0vJTbgHQIeBXH7N4vD>(stateInput, nodeContext);
					var synchronizer = regionState.__p_Hx5YxLRelHDPS662I7UNc3;
					// A location's state holds its handle's if-state; returning it paired with 0
					// keeps it for that location's next frame.
					System.Func<object, _VL_Stride_Dummies_.Stride.Models.Location_C, System.Tuple<object, int>> updateLocation = (locationStateInput, location) =>
					{
						using (var locationFrame = __GetAppHost__().MakeCurrentIfNone())
						{
							var locationState = global::VL.AppServices.CompilationHelper.Restore<__DcoXHDu41rOL4A6gf7VRSz>(locationStateInput, nodeContext);
							// The location is split into its state channel and the position and
							// rotation parts the handle edits. translationEnabled is passed to the handle in
							// two slots, as the call shows.
							var splitLocation = location.SplitForEditMode(out var pegState, out var position, out var rotation, out var translationEnabled, out var rotationEnabled, out var scaleEnabled);
							// Reads the channel as earlier locations left it this frame; false
							// means an earlier handle is being dragged, so this location skips its
							// handle.
							_VL_Reactive_.Reactive.Channel._Operations_.Value<System.Boolean>(idleChannelIn, out _, out var idleSoFar);
							var handleState = global::VL.AppServices.CompilationHelper.Restore<__SU2GG3EbNdKMmyh9XPQfHK>(locationState.__if_EpaA2kZ4r89PzqGhyh2AAW, nodeContext);
							if (idleSoFar)
							{
								// The handle is created lazily the first time its location is
								// processed with the channel true. The if-state is stored back below
								// even on skipped frames, so the handle and its drag state
								// survive.
								if (handleState == null)
								{
									// Each handle node gets a sub context with the same fixed id,
									// whichever location it belongs to.
									handleState = new __SU2GG3EbNdKMmyh9XPQfHK();
									var createdGizmo = handleState.__p_OxZqX3eKKj2PVxXxWHTCGj;
									createdGizmo = global::_VL_Stride_Rendering_Gizmo_.Stride.Models.Gizmo_P.Create(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "OxQsS0oNOl0XBxXiNRJQRh"));
									handleState.__p_OxZqX3eKKj2PVxXxWHTCGj = createdGizmo;
								}
								// The parent transformation from the split location is passed to
								// the handle together with the Local orientation held in the
								// static field.
								splitLocation.GetParentTransformation(out var parentTransformation);
								var gizmo = handleState.__p_OxZqX3eKKj2PVxXxWHTCGj;
								var orientation = EditMode_C.__v_GJwszCcL1jWOZrIuXsKGKI;
								// Thickness 0.04, pick offset 1 and enabled true are the same for
								// every handle; camera and camera distance come from Update's
								// inputs.
								var thickness = 0.04f;
								var pickOffset = 1f;
								var gizmoEnabled = true;
								gizmo = gizmo.Update(parentTransformation, orientation, position, rotation, translationEnabled, translationEnabled, rotationEnabled, scaleEnabled, cameraLink, thickness, pickOffset, gizmoEnabled, cameraDistanceLink, out var gizmoEntity, out var positionDelta, out var scaleDelta, out var rotationDelta, out _, out var gizmoActive);
								// The handle's entity is added to the shared builder only when the
								// handle was updated, so skipped locations show no handle this
								// frame.
								_VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.Add<global::Stride.Engine.Entity>(gizmosIn, gizmoEntity, out _);
								// Only an active handle writes. The current state is read from the
								// location's channel, the position, scale and rotation deltas are
								// applied to it, and the result is pushed onto that channel
								// through the undo history with a delay argument of 500, so the
								// change can be undone.
								if (gizmoActive)
								{
									_VL_Reactive_.Reactive.Channel._Operations_.Value<_VL_Stride_Dummies_.Stride.Models.LocationState_R>(pegState, out var pegStateChannel, out var currentPegState);
									currentPegState.ApplyDeltas(positionDelta, scaleDelta, rotationDelta, out var newPegState);
									VL.Lib.Reactive.IChannel untypedPegStateChannel = pegStateChannel;
									var delay = 500d;
									undoRedoLink.PushValue(delay, untypedPegStateChannel, newPegState, @"");
								}
								// The channel becomes false while this handle is active, which
								// makes later locations in the same frame skip their handles; an
								// inactive handle sets it back to true.
								_CoreLibBasics_.Primitive.Boolean._Operations_.NOT(gizmoActive, out var gizmoInactive);
								_VL_Reactive_.Reactive.Channel._Operations_.SetValue<VL.Lib.Reactive.IChannel<System.Boolean>, System.Boolean>(idleChannelIn, gizmoInactive, @"", true, out _);
								handleState.__p_OxZqX3eKKj2PVxXxWHTCGj = gizmo;
							}
							locationState.__if_EpaA2kZ4r89PzqGhyh2AAW = handleState;
							return System.Tuple.Create<object, int>(locationState, 0);
						}
					};
					// The synchronizer calls this for a location it has no state for yet; the new
					// state is empty, with no handle yet.
					System.Func<_VL_Stride_Dummies_.Stride.Models.Location_C, object> createLocationState = newLocation =>
					{
						using (var createFrame = __GetAppHost__().MakeCurrentIfNone())
						{
							return new __DcoXHDu41rOL4A6gf7VRSz();
						}
					};
					// The synchronizer uses the Location_C objects themselves as keys, creates
					// state for new ones through createLocationState and calls updateLocation for
					// each.
					synchronizer.Update(locationsLink, createLocationState, updateLocation, out _);
					regionState.__p_Hx5YxLRelHDPS662I7UNc3 = synchronizer;
					stateOutput = regionState;
					// The builder and channel objects that came in are returned as the outputs,
					// which carries the handles' additions and writes out of the region.
					outputs = (VL.Lib.Collections.Spread<object>)VL.Core.CompilerServices.CollectionExtensions.CreateSpreadOfObjects(new object[]{gizmosIn, idleChannelIn});
				}
			}
			
			// Casts the inputs in the same order as the updater and restores the region state with
			// nodeContext; it produces no outputs.
			void PatchDisposer_81_0(object stateInput, System.Collections.Generic.IReadOnlyList<object> inputs)
			{
				using (var frame = __GetAppHost__().MakeCurrentIfNone())
				{
					_ = (VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity>)inputs[0];
					_ = (VL.Lib.Reactive.IChannel<System.Boolean>)inputs[1];
					global::VL.AppServices.CompilationHelper.Restore<__VCIM0vJTbgHQIeBXH7N4vD>(stateInput, nodeContext);
				}
			}
			
			// Builds new region state holding a synchronizer keyed by Location_C under its own sub
			// context, and reports a default builder and a default channel as the initial outputs.
			void PatchCreator_81_0(System.Collections.Generic.IReadOnlyList<object> initialInputs, out object stateOutput, out VL.Lib.Collections.Spread<object> initialOutputs)
			{
				using (var frame = __GetAppHost__().MakeCurrentIfNone())
				{
					_ = (VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity>)initialInputs[0];
					_ = (VL.Lib.Reactive.IChannel<System.Boolean>)initialInputs[1];
					var regionState = new __VCIM0vJTbgHQIeBXH7N4vD();
					var synchronizer = regionState.__p_Hx5YxLRelHDPS662I7UNc3;
					synchronizer = new global::VL.Lib.Control.SynchronizerInputIsKey<object, _VL_Stride_Dummies_.Stride.Models.Location_C, System.Int32>(nodeContext.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "Hx0CjRAubTJHM157I6CEu6"));
					regionState.__p_Hx5YxLRelHDPS662I7UNc3 = synchronizer;
					stateOutput = regionState;
					initialOutputs = (VL.Lib.Collections.Spread<object>)VL.Core.CompilerServices.CollectionExtensions.CreateSpreadOfObjects(new object[]{_VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.CreateDefault<global::Stride.Engine.Entity>(), _VL_Reactive_.Reactive.Channel._Operations_.CreateDefault<System.Boolean>()});
				}
			}
		}
		
		/// <summary>
		/// Creates every owned node under a sub context of the given context, each with a fixed id,
		/// and resets the plain fields, so Update can run right after. The cache and region
		/// descriptor stay null until the first Update builds them.
		/// </summary>
		[global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public EditMode_C __Create__([global::VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException instead of overflowing the stack when
			// creation nests too deeply.
			global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			var context = Node_Context;
			var childPinGroup =  __pin_group_Child_In_VxopDffjG9uOMgubypvNJM = null;
			// A new empty list owned by this instance; copies made with the copy constructor or
			// __WITH__ share it.
			var newPatchedEntities = new global::System.Collections.Generic.List<global::VL.Stride.Engine.EntityUtils.IPatchedEntity>();
			var patchedEntities = Patched_Entities = newPatchedEntities;
			var gizmosContext = context.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "JpU9DJaRc55Nui3f6GojWS");
			var gizmosCapacity =  0;
			// The handle builder is created under its own sub context with capacity 0.
			_VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.Create<global::Stride.Engine.Entity>(gizmosContext, gizmosCapacity, out var newGizmos);
			var gizmos = Gizmos = newGizmos;
			var oldRootSceneNode = __p_VxopDffjG9uOMgubypvNJM;
			var rootSceneNode = RootScene_P.Create(context.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "VxopDffjG9uOMgubypvNJM"));
			__p_VxopDffjG9uOMgubypvNJM = rootSceneNode;
			var oldGizmoGroup = __p_H7pfXiWXpYtPLp2OvVQ7dK;
			var gizmoGroup = Group_Spectral_P.Create(context.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "H7xcSsNTlWaFLi1UySL9tD"));
			__p_H7pfXiWXpYtPLp2OvVQ7dK = gizmoGroup;
			var oldUndoRedo = __p_E6XdRPLS0SeLp92a0fRMGl;
			var undoRedo = _VL_Reactive_.Reactive.UndoRedo_C.Create(context.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "E6YoGKBR5RcIt32q5eZQMf"));
			__p_E6XdRPLS0SeLp92a0fRMGl = undoRedo;
			var oldDoRegion = __p_S7liOoFo0tIPMdilENYMRh;
			var doRegion = _CoreLibBasics_.Control.Do_P.Create(context.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "S7prUeZo7aAKByhbNZZYTl"));
			__p_S7liOoFo0tIPMdilENYMRh = doRegion;
			var oldIdleChannelNode = __p_B9dAvizC4oTMGbga03QGbx;
			// The idle channel node starts at false; Update writes the static slot's value into
			// its channel before the region runs, so this initial value does not decide the first
			// frame.
			var idleChannelNode = _VL_Reactive_.Reactive.Channel_P<System.Boolean>.Create<__AdaptiveImplementations__UFzEbZy7D3GNY8xnLUU17p>(context.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "B9oXqdfM7pQYXjgv28TJaf"), false);
			__p_B9dAvizC4oTMGbga03QGbx = idleChannelNode;
			var oldUndoRedoControls = __p_F5jVxCxQt3xLUCamtMSge2;
			var undoRedoControls = global::_VL_Stride_Engine_.Stride.Input.EditMode.UndoRedoControls_P.Create(context.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "F5aXnWaUf0sFJLydqVYki9"));
			__p_F5jVxCxQt3xLUCamtMSge2 = undoRedoControls;
			var oldRedoMonoFlop = __p_IvIBA3r5YWLNxplYEOOG0R;
			// Both mono flops get a default clock, which measures the 0.2 flash time set in
			// Update.
			var redoMonoFlop = _CoreLibBasics_.Control.MonoFlop_P.Create(context.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "IvVMB8s6UTIInkdLVQWU2F"), _CoreLibBasics_.Animation.IClock._Operations_.CreateDefault());
			__p_IvIBA3r5YWLNxplYEOOG0R = redoMonoFlop;
			var oldUndoMonoFlop = __p_BaadlUfBaHIM8IO2UrzVjV;
			var undoMonoFlop = _CoreLibBasics_.Control.MonoFlop_P.Create(context.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "BaatoMxLwIIJ5PL7XgkOjM"), _CoreLibBasics_.Animation.IClock._Operations_.CreateDefault());
			__p_BaadlUfBaHIM8IO2UrzVjV = undoMonoFlop;
			var recentlyUndone = __slot_BAPWN4a0EtTP6WcJdaHYDi = false;
			var recentlyRedone = __slot_LbEzdTDHhiwM33LgI7HFrE = false;
			var enabled = Enabled = false;
			var idleChannel = _VL_Reactive_.Reactive.Channel._Operations_.CreateDefault<System.Boolean>();
			// Idle starts as a standalone default channel and is replaced by the channel node's
			// channel on the first Update.
			var idle = Idle = idleChannel;
			// A null cache and a null region descriptor make the first Update build both and
			// attach to the first root scene it sees.
			var cache = __cache_FFLPfomfrMFNZMAfrGt7oB = null;
			var customRegion = __customRegion_S7liOoFo0tIPMdilENYMRh = null;
			return this;
		}
		
		/// <summary>
		/// Fills every field with a default value and no node context: the nodes are their types'
		/// CreateDefault values, and Patched_Entities is a default mutable list.
		/// </summary>
		[global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)14)]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public EditMode_C __CreateDefault__()
		{
			var childPinGroup =  __pin_group_Child_In_VxopDffjG9uOMgubypvNJM = null;
			var recentlyUndone =  __slot_BAPWN4a0EtTP6WcJdaHYDi = false;
			var recentlyRedone =  __slot_LbEzdTDHhiwM33LgI7HFrE = false;
			var enabled = Enabled = false;
			var defaultPatchedEntities = _VL_Collections_.Collections.Mutable.MutableList._Operations_.CreateDefault<global::VL.Stride.Engine.EntityUtils.IPatchedEntity>();
			var patchedEntities = Patched_Entities = defaultPatchedEntities;
			var defaultGizmos = _VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.CreateDefault<global::Stride.Engine.Entity>();
			var gizmos = Gizmos = defaultGizmos;
			var defaultIdleChannel = _VL_Reactive_.Reactive.Channel._Operations_.CreateDefault<System.Boolean>();
			var idle = Idle = defaultIdleChannel;
			var cache = __cache_FFLPfomfrMFNZMAfrGt7oB = null;
			var defaultUndoRedo = _VL_Reactive_.Reactive.UndoRedo_C.CreateDefault();
			var undoRedo = __p_E6XdRPLS0SeLp92a0fRMGl = defaultUndoRedo;
			var defaultIdleChannelNode = _VL_Reactive_.Reactive.Channel_P<System.Boolean>.CreateDefault<__AdaptiveImplementations__UFzEbZy7D3GNY8xnLUU17p>();
			var idleChannelNode = __p_B9dAvizC4oTMGbga03QGbx = defaultIdleChannelNode;
			var defaultDoRegion = _CoreLibBasics_.Control.Do_P.CreateDefault();
			var doRegion = __p_S7liOoFo0tIPMdilENYMRh = defaultDoRegion;
			var customRegion = __customRegion_S7liOoFo0tIPMdilENYMRh = null;
			var defaultGizmoGroup = Group_Spectral_P.CreateDefault();
			var gizmoGroup = __p_H7pfXiWXpYtPLp2OvVQ7dK = defaultGizmoGroup;
			var defaultUndoRedoControls = _VL_Stride_Engine_.Stride.Input.EditMode.UndoRedoControls_P.CreateDefault();
			var undoRedoControls = __p_F5jVxCxQt3xLUCamtMSge2 = defaultUndoRedoControls;
			var defaultRootSceneNode = RootScene_P.CreateDefault();
			var rootSceneNode = __p_VxopDffjG9uOMgubypvNJM = defaultRootSceneNode;
			var defaultUndoMonoFlop = _CoreLibBasics_.Control.MonoFlop_P.CreateDefault();
			var undoMonoFlop = __p_BaadlUfBaHIM8IO2UrzVjV = defaultUndoMonoFlop;
			var defaultRedoMonoFlop = _CoreLibBasics_.Control.MonoFlop_P.CreateDefault();
			var redoMonoFlop = __p_IvIBA3r5YWLNxplYEOOG0R = defaultRedoMonoFlop;
			return this;
		}
		
		/// <summary>
		/// The value the idle channel is reset to at the start of each Update; being static, it is
		/// shared by all instances.
		/// </summary>
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="TncAUfw412ANP89rRDXe4i", IsAutoGenerated=true)]
		public static bool __slot_TncAUfw412ANP89rRDXe4i = true;
		
		/// <summary>
		/// Latest output of the undo mono flop: true for 0.2 of clock time after an undo press.
		/// Update is what writes it here.
		/// </summary>
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="BAPWN4a0EtTP6WcJdaHYDi", IsAutoGenerated=true)]
		public bool __slot_BAPWN4a0EtTP6WcJdaHYDi;
		
		/// <summary>
		/// Latest output of the redo mono flop, written by Update in the same way as the undo slot.
		/// </summary>
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="LbEzdTDHhiwM33LgI7HFrE", IsAutoGenerated=true)]
		public bool __slot_LbEzdTDHhiwM33LgI7HFrE;
		
		/// <summary>
		/// Read and written through Enabled_, SetEnabled_ and the IEditMode.Enabled property.
		/// </summary>
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="Vewa5bHEmSeLnkU6liZCqd")]
		public bool Enabled;
		
		/// <summary>
		/// Registered entities; Update gives a handle only to those that are Location_C. The list
		/// object is shared by copies made through the copy constructor or __WITH__.
		/// </summary>
		[global::VL.Core.Import.Name("Patched Entities")][global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="PheyV7N6mPsQG4gzHJ7bfR")]
		public global::System.Collections.Generic.List<global::VL.Stride.Engine.EntityUtils.IPatchedEntity> Patched_Entities;
		
		/// <summary>
		/// Cleared at the start of each Update and refilled with one entity per handle updated in
		/// that frame.
		/// </summary>
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="NP80LOhMoINPJ3jb1xjZXk")]
		public VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity> Gizmos;
		
		/// <summary>
		/// After an Update, the channel the region uses; its value is false while a handle is
		/// active.
		/// </summary>
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="Ns6mC4SFJsINDirI0N0oLd")]
		public VL.Lib.Reactive.IChannel<System.Boolean> Idle;
		
		/// <summary>
		/// Static empty list of scenes that Update passes to the root scene node as its child
		/// scenes.
		/// </summary>
		[global::VL.Core.Import.Name("Child Scenes")][global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="ByPxhpbLvfTNBGMzxXpWli", IsAutoGenerated=true)]
		public static VL.Lib.Collections.Spread<global::Stride.Engine.Scene> __v_ByPxhpbLvfTNBGMzxXpWli = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Engine.Scene>();
		
		/// <summary>
		/// Orientation read once from the serialized text and passed to every handle.
		/// </summary>
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="GJwszCcL1jWOZrIuXsKGKI", IsAutoGenerated=true)]
		public static global::VL.Stride.Rendering.Models.TransformOrientation __v_GJwszCcL1jWOZrIuXsKGKI = global::VL.AppServices.CompilationHelper.Deserialize<global::VL.Stride.Rendering.Models.TransformOrientation>(@"Local", false, "UFzEbZy7D3GNY8xnLUU17p", "GJwszCcL1jWOZrIuXsKGKI");
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="R4yL5fPTTXtQDSkGDcqGLr", IsManaged=true, IsAutoGenerated=true)]
		public object __p_R4yL5fPTTXtQDSkGDcqGLr;
		
		/// <summary>
		/// Remembers the last root scene and the detachment that undoes the attachment made for it.
		/// </summary>
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="FFLPfomfrMFNZMAfrGt7oB", IsManaged=true, IsAutoGenerated=true)]
		public VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::Stride.Engine.Scene>, global::System.ValueTuple<global::System.IDisposable>> __cache_FFLPfomfrMFNZMAfrGt7oB;
		
		/// <summary>
		/// Undo history shared by the handles, which push changes into it, and by the undo/redo
		/// presses, which step it.
		/// </summary>
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="E6YoGKBR5RcIt32q5eZQMf", IsManaged=true, IsAutoGenerated=true)]
		public _VL_Reactive_.Reactive.UndoRedo_C __p_E6XdRPLS0SeLp92a0fRMGl;
		
		/// <summary>
		/// Node whose channel carries the idle flag between locations within a frame.
		/// </summary>
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="B9oXqdfM7pQYXjgv28TJaf", IsManaged=true, IsAutoGenerated=true)]
		public _VL_Reactive_.Reactive.Channel_P<global::System.Boolean> __p_B9dAvizC4oTMGbga03QGbx;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="S7prUeZo7aAKByhbNZZYTl", IsManaged=true, IsAutoGenerated=true)]
		public _CoreLibBasics_.Control.Do_P __p_S7liOoFo0tIPMdilENYMRh;
		
		/// <summary>
		/// Region descriptor created on the first Update and reused afterwards.
		/// </summary>
		[global::VL.AppServices.CompilerServices.Element(IsManaged=true, IsAutoGenerated=true)]
		public VL.AppServices.CompilerServices.CustomRegion.CustomRegion __customRegion_S7liOoFo0tIPMdilENYMRh;
		
		[global::VL.Core.Import.Name("Group (Spectral)")][global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="H7xcSsNTlWaFLi1UySL9tD", IsManaged=true, IsAutoGenerated=true)]
		public Group_Spectral_P __p_H7pfXiWXpYtPLp2OvVQ7dK;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="F5aXnWaUf0sFJLydqVYki9", IsManaged=true, IsAutoGenerated=true)]
		public _VL_Stride_Engine_.Stride.Input.EditMode.UndoRedoControls_P __p_F5jVxCxQt3xLUCamtMSge2;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="VxopDffjG9uOMgubypvNJM", IsManaged=true, IsAutoGenerated=true)]
		public RootScene_P __p_VxopDffjG9uOMgubypvNJM;
		
		/// <summary>
		/// Children spread from the previous Update, used to collect the next frame's two children.
		/// </summary>
		[global::VL.AppServices.CompilerServices.Element(IsAutoGenerated=true)]
		public VL.Lib.Collections.Spread<global::Stride.Engine.Entity> __pin_group_Child_In_VxopDffjG9uOMgubypvNJM;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="BaatoMxLwIIJ5PL7XgkOjM", IsManaged=true, IsAutoGenerated=true)]
		public _CoreLibBasics_.Control.MonoFlop_P __p_BaadlUfBaHIM8IO2UrzVjV;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="IvVMB8s6UTIInkdLVQWU2F", IsManaged=true, IsAutoGenerated=true)]
		public _CoreLibBasics_.Control.MonoFlop_P __p_IvIBA3r5YWLNxplYEOOG0R;
		
		/// <summary>Releases all resources which are under the dynamic control of the managed runtime.</summary>
		public void Dispose()
		{
			try
			{
			}
			
			finally
			{
				// The owned nodes, the region descriptor, the cache and __p_R4yL5fPTTXtQDSkGDcqGLr
				// go through ShieldedDisposeForManagedFields in the finally block; the list,
				// builder and channel fields are not passed to it here.
				global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_BaadlUfBaHIM8IO2UrzVjV);
				global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_IvIBA3r5YWLNxplYEOOG0R);
				global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_F5jVxCxQt3xLUCamtMSge2);
				global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_B9dAvizC4oTMGbga03QGbx);
				global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_S7liOoFo0tIPMdilENYMRh);
				global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_E6XdRPLS0SeLp92a0fRMGl);
				global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_H7pfXiWXpYtPLp2OvVQ7dK);
				global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_VxopDffjG9uOMgubypvNJM);
				global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__customRegion_S7liOoFo0tIPMdilENYMRh);
				global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_FFLPfomfrMFNZMAfrGt7oB);
				global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_R4yL5fPTTXtQDSkGDcqGLr);
			}
			
		}
		/// <summary>
		/// The explicit IEditMode members forward to the node methods and make the app host current
		/// if none is, so a call that arrives without a current app host still runs with one.
		/// </summary>
		void global::VL.Stride.Engine.EntityUtils.IEditMode.AddPatchedEntity(global::VL.Stride.Engine.EntityUtils.IPatchedEntity patchedEntity)
		{
			using (var frame = __GetAppHost__().MakeCurrentIfNone())
			AddPatchedEntity_(patchedEntity);
		}
		
		void global::VL.Stride.Engine.EntityUtils.IEditMode.RemovePatchedEntity(global::VL.Stride.Engine.EntityUtils.IPatchedEntity patchedEntity)
		{
			using (var frame = __GetAppHost__().MakeCurrentIfNone())
			RemovePatchedEntity_(patchedEntity);
		}
		
		/// <summary>
		/// The getter goes through Enabled_ and the setter through SetEnabled_, so both touch the
		/// same Enabled field.
		/// </summary>
		bool global::VL.Stride.Engine.EntityUtils.IEditMode.Enabled
		{
			get
			{
				using (var frame = __GetAppHost__().MakeCurrentIfNone())
				{
					bool Enabled_Out;
					Enabled_(out Enabled_Out);
					return Enabled_Out;
				}
			}
			set
			{
				using (var frame = __GetAppHost__().MakeCurrentIfNone())
				SetEnabled_(value);
			}
		}
		/// <summary>
		/// Forwards to the public Dispose with the app host made current if none is.
		/// </summary>
		void global::System.IDisposable.Dispose()
		{
			using (var frame = __GetAppHost__().MakeCurrentIfNone())
			Dispose();
		}
		

		/// <summary>
		/// Leaves every field at its language default; Create or CreateDefault must still build the
		/// nodes before Update.
		/// </summary>
		public EditMode_C()
			{
			}
			
		
		/// <summary>
		/// Passes context and identity to the base only; __Create__ or __CreateDefault__ fills the
		/// fields afterwards.
		/// </summary>
		public EditMode_C(VL.Core.NodeContext context, uint identity) : base(context, identity)
		{
		}
		
		
		/// <summary>
		/// Copies each field reference, so the copy shares its list, builder, channel, cache and
		/// nodes with other; the static slots are shared anyway and are not copied.
		/// </summary>
		public EditMode_C(EditMode_C other) : base(other)
		{
			__slot_BAPWN4a0EtTP6WcJdaHYDi = other.__slot_BAPWN4a0EtTP6WcJdaHYDi;
			__slot_LbEzdTDHhiwM33LgI7HFrE = other.__slot_LbEzdTDHhiwM33LgI7HFrE;
			Enabled = other.Enabled;
			Patched_Entities = other.Patched_Entities;
			Gizmos = other.Gizmos;
			Idle = other.Idle;
			__p_R4yL5fPTTXtQDSkGDcqGLr = other.__p_R4yL5fPTTXtQDSkGDcqGLr;
			__cache_FFLPfomfrMFNZMAfrGt7oB = other.__cache_FFLPfomfrMFNZMAfrGt7oB;
			__p_E6XdRPLS0SeLp92a0fRMGl = other.__p_E6XdRPLS0SeLp92a0fRMGl;
			__p_B9dAvizC4oTMGbga03QGbx = other.__p_B9dAvizC4oTMGbga03QGbx;
			__p_S7liOoFo0tIPMdilENYMRh = other.__p_S7liOoFo0tIPMdilENYMRh;
			__customRegion_S7liOoFo0tIPMdilENYMRh = other.__customRegion_S7liOoFo0tIPMdilENYMRh;
			__p_H7pfXiWXpYtPLp2OvVQ7dK = other.__p_H7pfXiWXpYtPLp2OvVQ7dK;
			__p_F5jVxCxQt3xLUCamtMSge2 = other.__p_F5jVxCxQt3xLUCamtMSge2;
			__p_VxopDffjG9uOMgubypvNJM = other.__p_VxopDffjG9uOMgubypvNJM;
			__pin_group_Child_In_VxopDffjG9uOMgubypvNJM = other.__pin_group_Child_In_VxopDffjG9uOMgubypvNJM;
			__p_BaadlUfBaHIM8IO2UrzVjV = other.__p_BaadlUfBaHIM8IO2UrzVjV;
			__p_IvIBA3r5YWLNxplYEOOG0R = other.__p_IvIBA3r5YWLNxplYEOOG0R;
		}
		
		
		/// <summary>
		/// Takes each field's value from the dictionary or from the existing one and applies them
		/// all through __WITH__. Node fields use keys that differ from their field names, for
		/// example __p_E6BlHBFU1RfFt35e3hTBDr for __p_E6XdRPLS0SeLp92a0fRMGl, so callers must use
		/// the keys written here.
		/// </summary>
		protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string,object> values)
		{
			return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__slot_BAPWN4a0EtTP6WcJdaHYDi", ref this.__slot_BAPWN4a0EtTP6WcJdaHYDi),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__slot_LbEzdTDHhiwM33LgI7HFrE", ref this.__slot_LbEzdTDHhiwM33LgI7HFrE),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Enabled", ref this.Enabled),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Patched_Entities", ref this.Patched_Entities),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Gizmos", ref this.Gizmos),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Idle", ref this.Idle),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_R4yL5fPTTXtQDSkGDcqGLr", ref this.__p_R4yL5fPTTXtQDSkGDcqGLr),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_FFLPfomfrMFNZMAfrGt7oB", ref this.__cache_FFLPfomfrMFNZMAfrGt7oB),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_E6YoGKBR5RcIt32q5eZQMf", ref this.__p_E6XdRPLS0SeLp92a0fRMGl),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_B9oXqdfM7pQYXjgv28TJaf", ref this.__p_B9dAvizC4oTMGbga03QGbx),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_S7prUeZo7aAKByhbNZZYTl", ref this.__p_S7liOoFo0tIPMdilENYMRh),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__customRegion_S7prUeZo7aAKByhbNZZYTl", ref this.__customRegion_S7liOoFo0tIPMdilENYMRh),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_H7xcSsNTlWaFLi1UySL9tD", ref this.__p_H7pfXiWXpYtPLp2OvVQ7dK),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_F5aXnWaUf0sFJLydqVYki9", ref this.__p_F5jVxCxQt3xLUCamtMSge2),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_VxopDffjG9uOMgubypvNJM", ref this.__p_VxopDffjG9uOMgubypvNJM),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__pin_group_Child_In_VxopDffjG9uOMgubypvNJM", ref this.__pin_group_Child_In_VxopDffjG9uOMgubypvNJM),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_BaatoMxLwIIJ5PL7XgkOjM", ref this.__p_BaadlUfBaHIM8IO2UrzVjV),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_IvVMB8s6UTIInkdLVQWU2F", ref this.__p_IvIBA3r5YWLNxplYEOOG0R));
		}
		/// <summary>
		/// Assigns onto this instance and returns it, so the result is the same object rather than
		/// a copy.
		/// </summary>
		internal EditMode_C __WITH__(bool __slot_BAPWN4a0EtTP6WcJdaHYDi, bool __slot_LbEzdTDHhiwM33LgI7HFrE, bool Enabled, global::System.Collections.Generic.List<global::VL.Stride.Engine.EntityUtils.IPatchedEntity> Patched_Entities, VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity> Gizmos, VL.Lib.Reactive.IChannel<System.Boolean> Idle, object __p_R4yL5fPTTXtQDSkGDcqGLr, VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::Stride.Engine.Scene>, global::System.ValueTuple<global::System.IDisposable>> __cache_FFLPfomfrMFNZMAfrGt7oB, _VL_Reactive_.Reactive.UndoRedo_C __p_E6XdRPLS0SeLp92a0fRMGl, _VL_Reactive_.Reactive.Channel_P<global::System.Boolean> __p_B9dAvizC4oTMGbga03QGbx, _CoreLibBasics_.Control.Do_P __p_S7liOoFo0tIPMdilENYMRh, VL.AppServices.CompilerServices.CustomRegion.CustomRegion __customRegion_S7liOoFo0tIPMdilENYMRh, Group_Spectral_P __p_H7pfXiWXpYtPLp2OvVQ7dK, _VL_Stride_Engine_.Stride.Input.EditMode.UndoRedoControls_P __p_F5jVxCxQt3xLUCamtMSge2, RootScene_P __p_VxopDffjG9uOMgubypvNJM, VL.Lib.Collections.Spread<global::Stride.Engine.Entity> __pin_group_Child_In_VxopDffjG9uOMgubypvNJM, _CoreLibBasics_.Control.MonoFlop_P __p_BaadlUfBaHIM8IO2UrzVjV, _CoreLibBasics_.Control.MonoFlop_P __p_IvIBA3r5YWLNxplYEOOG0R)
		{
			var _this = this;
			_this.__slot_BAPWN4a0EtTP6WcJdaHYDi = __slot_BAPWN4a0EtTP6WcJdaHYDi;
			_this.__slot_LbEzdTDHhiwM33LgI7HFrE = __slot_LbEzdTDHhiwM33LgI7HFrE;
			_this.Enabled = Enabled;
			_this.Patched_Entities = Patched_Entities;
			_this.Gizmos = Gizmos;
			_this.Idle = Idle;
			_this.__p_R4yL5fPTTXtQDSkGDcqGLr = __p_R4yL5fPTTXtQDSkGDcqGLr;
			_this.__cache_FFLPfomfrMFNZMAfrGt7oB = __cache_FFLPfomfrMFNZMAfrGt7oB;
			_this.__p_E6XdRPLS0SeLp92a0fRMGl = __p_E6XdRPLS0SeLp92a0fRMGl;
			_this.__p_B9dAvizC4oTMGbga03QGbx = __p_B9dAvizC4oTMGbga03QGbx;
			_this.__p_S7liOoFo0tIPMdilENYMRh = __p_S7liOoFo0tIPMdilENYMRh;
			_this.__customRegion_S7liOoFo0tIPMdilENYMRh = __customRegion_S7liOoFo0tIPMdilENYMRh;
			_this.__p_H7pfXiWXpYtPLp2OvVQ7dK = __p_H7pfXiWXpYtPLp2OvVQ7dK;
			_this.__p_F5jVxCxQt3xLUCamtMSge2 = __p_F5jVxCxQt3xLUCamtMSge2;
			_this.__p_VxopDffjG9uOMgubypvNJM = __p_VxopDffjG9uOMgubypvNJM;
			_this.__pin_group_Child_In_VxopDffjG9uOMgubypvNJM = __pin_group_Child_In_VxopDffjG9uOMgubypvNJM;
			_this.__p_BaadlUfBaHIM8IO2UrzVjV = __p_BaadlUfBaHIM8IO2UrzVjV;
			_this.__p_IvIBA3r5YWLNxplYEOOG0R = __p_IvIBA3r5YWLNxplYEOOG0R;
			return _this;
		}
		/// <summary>
		/// Uses the same keys as __With__; any other key returns null, which looks the same as a
		/// field whose value is null.
		/// </summary>
		protected override object __ReadProperty__(string key)
		{
			switch (key)
			{
				case "__slot_BAPWN4a0EtTP6WcJdaHYDi":  return this.__slot_BAPWN4a0EtTP6WcJdaHYDi;
				case "__slot_LbEzdTDHhiwM33LgI7HFrE":  return this.__slot_LbEzdTDHhiwM33LgI7HFrE;
				case "Enabled":  return this.Enabled;
				case "Patched_Entities":  return this.Patched_Entities;
				case "Gizmos":  return this.Gizmos;
				case "Idle":  return this.Idle;
				case "__p_R4yL5fPTTXtQDSkGDcqGLr":  return this.__p_R4yL5fPTTXtQDSkGDcqGLr;
				case "__cache_FFLPfomfrMFNZMAfrGt7oB":  return this.__cache_FFLPfomfrMFNZMAfrGt7oB;
				case "__p_E6YoGKBR5RcIt32q5eZQMf":  return this.__p_E6XdRPLS0SeLp92a0fRMGl;
				case "__p_B9oXqdfM7pQYXjgv28TJaf":  return this.__p_B9dAvizC4oTMGbga03QGbx;
				case "__p_S7prUeZo7aAKByhbNZZYTl":  return this.__p_S7liOoFo0tIPMdilENYMRh;
				case "__customRegion_S7prUeZo7aAKByhbNZZYTl":  return this.__customRegion_S7liOoFo0tIPMdilENYMRh;
				case "__p_H7xcSsNTlWaFLi1UySL9tD":  return this.__p_H7pfXiWXpYtPLp2OvVQ7dK;
				case "__p_F5aXnWaUf0sFJLydqVYki9":  return this.__p_F5jVxCxQt3xLUCamtMSge2;
				case "__p_VxopDffjG9uOMgubypvNJM":  return this.__p_VxopDffjG9uOMgubypvNJM;
				case "__pin_group_Child_In_VxopDffjG9uOMgubypvNJM":  return this.__pin_group_Child_In_VxopDffjG9uOMgubypvNJM;
				case "__p_BaatoMxLwIIJ5PL7XgkOjM":  return this.__p_BaadlUfBaHIM8IO2UrzVjV;
				case "__p_IvVMB8s6UTIInkdLVQWU2F":  return this.__p_IvIBA3r5YWLNxplYEOOG0R;
				default: return null;
			}
		}

		
		
		/// <summary>
		/// Region state: holds the synchronizer that keeps one state per Location_C from frame to
		/// frame.
		/// </summary>
		[global::System.Serializable]
        private sealed class __VCIM0vJTbgHQIeBXH7N4vD : global::System.IDisposable
        {
            [global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", IsManaged=true, PersistentId="Hx0CjRAubTJHM157I6CEu6", IsAutoGenerated=true)][global::VL.Core.Import.Name("Synchronizer (InputIsKey)")]
            public global::VL.Lib.Control.SynchronizerInputIsKey<object,_VL_Stride_Dummies_.Stride.Models.Location_C,System.Int32> __p_Hx5YxLRelHDPS662I7UNc3;
        
            public __VCIM0vJTbgHQIeBXH7N4vD()
            {}
            
            public __VCIM0vJTbgHQIeBXH7N4vD(EditMode_C.__VCIM0vJTbgHQIeBXH7N4vD other)
            {
                this.__p_Hx5YxLRelHDPS662I7UNc3 = other.__p_Hx5YxLRelHDPS662I7UNc3;
            }
            void System.IDisposable.Dispose()
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_Hx5YxLRelHDPS662I7UNc3);
            }
        }
		
		/// <summary>
		/// Per-location state: holds the handle's state as an object, left null until the handle is
		/// first updated.
		/// </summary>
		[global::System.Serializable]
        private sealed class __DcoXHDu41rOL4A6gf7VRSz : global::System.IDisposable
        {
            [global::VL.AppServices.CompilerServices.Element(IsManaged=true, IsAutoGenerated=true)]
            public object __if_EpaA2kZ4r89PzqGhyh2AAW;
        
            public __DcoXHDu41rOL4A6gf7VRSz()
            {}
            
            public __DcoXHDu41rOL4A6gf7VRSz(EditMode_C.__DcoXHDu41rOL4A6gf7VRSz other)
            {
                this.__if_EpaA2kZ4r89PzqGhyh2AAW = other.__if_EpaA2kZ4r89PzqGhyh2AAW;
            }
            void System.IDisposable.Dispose()
            {
                // Disposing a location's state passes its handle state to the helper as well.
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__if_EpaA2kZ4r89PzqGhyh2AAW);
            }
        }
		
		/// <summary>
		/// Handle state: holds the Gizmo_P node created lazily for one location.
		/// </summary>
		[global::System.Serializable]
        private sealed class __SU2GG3EbNdKMmyh9XPQfHK : global::System.IDisposable
        {
            [global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="OxQsS0oNOl0XBxXiNRJQRh", IsManaged=true, IsAutoGenerated=true)]
            public global::_VL_Stride_Rendering_Gizmo_.Stride.Models.Gizmo_P __p_OxZqX3eKKj2PVxXxWHTCGj;
        
            public __SU2GG3EbNdKMmyh9XPQfHK()
            {}
            
            public __SU2GG3EbNdKMmyh9XPQfHK(EditMode_C.__SU2GG3EbNdKMmyh9XPQfHK other)
            {
                this.__p_OxZqX3eKKj2PVxXxWHTCGj = other.__p_OxZqX3eKKj2PVxXxWHTCGj;
            }
            void System.IDisposable.Dispose()
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_OxZqX3eKKj2PVxXxWHTCGj);
            }
        }
		
	}
}
