using System;
namespace _VL_Stride_Engine_.Stride.Input
{
	[System.Serializable][global::VL.Core.Import.Name("EditMode")][global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)][global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="Ew2eB4QFxRyHmh5BfNqr9l")]
	public sealed class EditMode_C : global::VL.Core.PatchedObject<EditMode_C>, global::VL.Stride.Engine.EntityUtils.IEditMode, global::System.IDisposable
	{
		[global::System.ThreadStatic] static EditMode_C __instanceBeingConstructed__;
		

		[global::VL.Core.CompilerServices.CreateNew][global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)]
		[global::VL.Core.CompilerServices.ShowCategory(true)]
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="LQSyrJp7WbROH5WnnnEKNO")]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public static EditMode_C Create([global::VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
		{
			// The context is marked mutable. The cache and region updates later read IsImmutable
			// from it.
			Node_Context = Node_Context.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "Ew2eB4QFxRyHmh5BfNqr9l").WithIsImmutable(false);
			var instance = new global::_VL_Stride_Engine_.Stride.Input.EditMode_C(Node_Context, NewIdentity());
			return instance.__Create__( Node_Context);
			
		}
		
		[global::VL.Core.CompilerServices.CreateDefault][global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)14)]
		[global::VL.Core.CompilerServices.ShowCategory(true)]
		[global::VL.AppServices.CompilerServices.Element]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public static EditMode_C CreateDefault()
		{
			// The thread-static field guards against CreateDefault being reached again while an
			// instance is still being built on this thread. The finally block always clears it,
			// even if construction throws.
			if (__instanceBeingConstructed__ != null) return global::VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
			try { return (__instanceBeingConstructed__ = new EditMode_C(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("UFzEbZy7D3GNY8xnLUU17p", "Ew2eB4QFxRyHmh5BfNqr9l").WithIsImmutable(false), NewIdentity())).__CreateDefault__(); }
			finally { __instanceBeingConstructed__ = null; }
		}
		
		[global::VL.Core.Import.Name("Enabled")][global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)]
		[global::VL.Core.CompilerServices.ShowCategory(true)]
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="JDRs7ZyhJ7hLDbEXttJaGz")]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public EditMode_C Enabled_([global::VL.Core.Import.Pin(Name="Enabled")] out bool Enabled_Out) 
		{
			Enabled_Out = Enabled;
			return this;
		}
		
		[global::VL.Core.Import.Name("SetEnabled")][global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)]
		[global::VL.Core.CompilerServices.ShowCategory(true)]
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="LV1SN15bfKMQbE86Id3ieV")]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public EditMode_C SetEnabled_([global::VL.Core.Import.Pin(Name="Value")] bool Value_In) 
		{
			Enabled = Value_In;
			return this;
		}
		
		[global::VL.Core.Import.Name("AddPatchedEntity")][global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)]
		[global::VL.Core.CompilerServices.ShowCategory(true)]
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="EU2Et6ljScFNEo7osFO5fD")]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public EditMode_C AddPatchedEntity_([global::VL.Core.Import.Pin(Name="Patched Entity")] global::VL.Stride.Engine.EntityUtils.IPatchedEntity Patched_Entity_In) 
		{
			// A null entity is ignored. An entity already in the list is not added again, so the
			// list holds each entity at most once.
			var Output_0 = Patched_Entities;
			var List_Object_19 = Patched_Entity_In;
			_CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Patched_Entity_In, out var AssignedBy_22, out _);
			var SwitchValueByBool_21 = Patched_Entity_In;
			{
				if (AssignedBy_22)
				{
					var ContainsBy_26 = Output_0.Contains(SwitchValueByBool_21);
					_CoreLibBasics_.Primitive.Boolean._Operations_.NOT(ContainsBy_26, out var Not_33);
					
					if (Not_33)
					{
						Output_0.Add(List_Object_19);
					}
					
				}
				
			}
			
			return this;
		}
		
		[global::VL.Core.Import.Name("RemovePatchedEntity")][global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)]
		[global::VL.Core.CompilerServices.ShowCategory(true)]
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="G3GNi5pAhV9MZ858YqmSjq")]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public EditMode_C RemovePatchedEntity_([global::VL.Core.Import.Pin(Name="Patched Entity")] global::VL.Stride.Engine.EntityUtils.IPatchedEntity Patched_Entity_In) 
		{
			var Output_0 = Patched_Entities;
			var List_Object_19 = Patched_Entity_In;
			{
				// List Remove drops only the first matching entry and does nothing if the entity
				// is absent. Add keeps entities unique, so one call removes it fully.
				Output_0.Remove(List_Object_19);
			}
			
			return this;
		}
		
		[global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)]
		[global::VL.Core.CompilerServices.ShowCategory(true)]
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="JS0ItWlaEqFLFg2O6YmQMP")]
		[return:global::VL.Core.Import.Pin(Name="State Output", IsState=true)]
		public EditMode_C Update([global::VL.Core.Import.Pin(Name="Scene")] global::Stride.Engine.SceneInstance Scene_In, [global::VL.Core.Import.Pin(Name="Camera")] global::Stride.Engine.Entity Camera_In, [global::VL.AppServices.CompilerServices.SerializedDefaultValue(@"1", false)] [global::VL.Core.Import.Pin(Name="Camera Distance To Interest")] float Camera_Distance_To_Interest_In, [global::VL.Core.Import.Pin(Name="Output")] out global::Stride.Engine.SceneInstance Output_Out, [global::VL.Core.Import.Pin(Name="Idle")] out bool Idle_Out) 
		{
			var nc_19 = this.__GetContext__();
			var Output_0 = Gizmos;
			var ObserveOnlyChanges_3 = 	__slot_TncAUfw412ANP89rRDXe4i;
			var Patched_Entities_4 = Patched_Entities;
			_CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Scene_In, out var AssignedBy_53, out _);
			var RootScene_54 = AssignedBy_53 ? Scene_In.RootScene : null;
			var __R4yL5fPTTXtQDSkGDcqGLr = __p_R4yL5fPTTXtQDSkGDcqGLr;
			global::VL.Stride.Engine.EntityUtils.IEditMode thisAsIEditMode_66 = this;
			var Reset_56 = 0;
			var ReevaluateBindings_56 =  true;
			// The cache is keyed only on the root scene. While the scene stays the same the
			// registration below is kept, and a new one is made only when a different root scene
			// arrives.
			var Cache_56 =  __cache_FFLPfomfrMFNZMAfrGt7oB  ?? new VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::Stride.Engine.Scene>, global::System.ValueTuple<global::System.IDisposable>>(global::System.ValueTuple.Create<global::System.IDisposable>(null));
			var inputs_56 = global::System.ValueTuple.Create(RootScene_54);
			var outputs_56 = Cache_56.Outputs;
			{
				if (Reset_56 != 0 || Cache_56.InputsChanged(inputs_56))
				{
					if (ReevaluateBindings_56)
					{
						// Disposing the previous output runs the disposable built below, which
						// detaches this edit mode from the previous root scene before the new one
						// is attached.
						Cache_56.DisposeOutputs();
					}
					_CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(RootScene_54, out var AssignedBy_57, out _);
					global::System.IDisposable __IDisposable__56;
					// With no scene or no root scene, nothing is attached and the cached output is
					// null, so there is nothing to detach later.
					if (AssignedBy_57)
					{
						var Subcontext_110 = nc_19.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "IDqKoMceqSED2vb3R3bYoA");
						var WithEditMode_110 = global::VL.Stride.Engine.EntityUtils.WithEditMode(RootScene_54, thisAsIEditMode_66, Subcontext_110);
						// This detaches the edit mode by passing null to WithEditMode on the same
						// scene it was attached to. It runs when the cache replaces or disposes
						// its outputs.
						__IDisposable__56 = global::System.Reactive.Disposables.Disposable.Create(()=>{
							using (var frame_111 = __GetAppHost__().MakeCurrentIfNone())
							{
								_CoreLibBasics_.Primitive.Object._Operations_.NULL<global::VL.Stride.Engine.EntityUtils.IEditMode>(out var Null_111);
								var Subcontext_111 = nc_19.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "ML4bgPgBNbyVmLdZMDGNqo");
								global::VL.Stride.Engine.EntityUtils.WithEditMode(WithEditMode_110, Null_111, Subcontext_111);
							}
						});
					}
					else
					{
						__IDisposable__56 = null;
					}
					outputs_56 = global::System.ValueTuple.Create<global::System.IDisposable>(__IDisposable__56);
					Cache_56 = Cache_56.Update(inputs_56, nc_19.IsImmutable, ReevaluateBindings_56, null, outputs_56);
				}
				else
				{
					Cache_56.Update(inputs_56, nc_19.IsImmutable, ReevaluateBindings_56);
				}
			}
			__cache_FFLPfomfrMFNZMAfrGt7oB = Cache_56;
			var Camera_80 = Camera_In;
			// Only entries that are Location_C get a handle. Other IPatchedEntity kinds can stay
			// in the list but are skipped here.
			_VL_Collections_.Collections.Sequence._Operations_.OfType<global::_VL_Stride_Dummies_.Stride.Models.Location_C>(Patched_Entities_4, out var OfType_102);
			var E6XdRPLS0SeLp92a0fRMGl = __p_E6XdRPLS0SeLp92a0fRMGl;
			var Node_36 = Camera_Distance_To_Interest_In;
			// The gizmo builder is emptied every frame before the region refills it, so it only
			// holds the handle entities produced in this frame.
			_VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.Clear<global::Stride.Engine.Entity>(Output_0, out var Clear_106);
			var B9dAvizC4oTMGbga03QGbx = __p_B9dAvizC4oTMGbga03QGbx;
			B9dAvizC4oTMGbga03QGbx = B9dAvizC4oTMGbga03QGbx.Channel_(out var Channel_81);
			__p_B9dAvizC4oTMGbga03QGbx = B9dAvizC4oTMGbga03QGbx;
			var Value_7 = Channel_81;
			{
				Idle = Value_7;
			}
			var Value_137 = Channel_81;
			// The channel is set to the static slot value, true, before the loop. The first
			// location therefore always gets its handle updated.
			_VL_Reactive_.Reactive.Channel._Operations_.SetValue<VL.Lib.Reactive.IChannel<System.Boolean>, System.Boolean>(Value_137, ObserveOnlyChanges_3, @"", true, out var SetValue_50);
			var S7liOoFo0tIPMdilENYMRh = __p_S7liOoFo0tIPMdilENYMRh;
			var customRegion_S7liOoFo0tIPMdilENYMRh = __customRegion_S7liOoFo0tIPMdilENYMRh;
			if (customRegion_S7liOoFo0tIPMdilENYMRh == null)
			{
				customRegion_S7liOoFo0tIPMdilENYMRh = __customRegion_S7liOoFo0tIPMdilENYMRh =  new VL.AppServices.CompilerServices.CustomRegion.CustomRegion();
			}
			customRegion_S7liOoFo0tIPMdilENYMRh.newPatchSymbol = 0x013B6488;
			customRegion_S7liOoFo0tIPMdilENYMRh.BeginChanges();
			customRegion_S7liOoFo0tIPMdilENYMRh.AddInput("", typeof(VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity>), 0);
			customRegion_S7liOoFo0tIPMdilENYMRh.AddInput("", typeof(VL.Lib.Reactive.IChannel<System.Boolean>), 1);
			customRegion_S7liOoFo0tIPMdilENYMRh.AddIncomingLink(typeof(System.Collections.Generic.IEnumerable<_VL_Stride_Dummies_.Stride.Models.Location_C>), 0);
			customRegion_S7liOoFo0tIPMdilENYMRh.AddIncomingLink(typeof(global::Stride.Engine.Entity), 1);
			customRegion_S7liOoFo0tIPMdilENYMRh.AddIncomingLink(typeof(_VL_Reactive_.Reactive.UndoRedo_C), 2);
			customRegion_S7liOoFo0tIPMdilENYMRh.AddIncomingLink(typeof(System.Single), 3);
			customRegion_S7liOoFo0tIPMdilENYMRh.AddOutput("", typeof(VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity>), 0);
			customRegion_S7liOoFo0tIPMdilENYMRh.AddOutput("", typeof(VL.Lib.Reactive.IChannel<System.Boolean>), 1);
			customRegion_S7liOoFo0tIPMdilENYMRh.SetInputValues(new object[]{Clear_106, SetValue_50});
			customRegion_S7liOoFo0tIPMdilENYMRh.SetIncomingLinkValues(new object[]{OfType_102, Camera_80, E6XdRPLS0SeLp92a0fRMGl, Node_36});
			customRegion_S7liOoFo0tIPMdilENYMRh.EndChanges();
			customRegion_S7liOoFo0tIPMdilENYMRh.PatchUpdator =  new VL.AppServices.CompilerServices.CustomRegion.RegionPatchUpdator(PatchUpdator_81_0);
			customRegion_S7liOoFo0tIPMdilENYMRh.PatchDisposer =  new VL.AppServices.CompilerServices.CustomRegion.RegionPatchDisposer(PatchDisposer_81_0);
			customRegion_S7liOoFo0tIPMdilENYMRh.PatchCreator =  new VL.AppServices.CompilerServices.CustomRegion.RegionPatchCreator(PatchCreator_81_0);
			S7liOoFo0tIPMdilENYMRh = S7liOoFo0tIPMdilENYMRh.Update(customRegion_S7liOoFo0tIPMdilENYMRh);
			__p_S7liOoFo0tIPMdilENYMRh = S7liOoFo0tIPMdilENYMRh;
			//ActualOutputCount: 2
			var Transpose_88 = (VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity>)customRegion_S7liOoFo0tIPMdilENYMRh.OutputValues[0];
			var Value_10 = (VL.Lib.Reactive.IChannel<System.Boolean>)customRegion_S7liOoFo0tIPMdilENYMRh.OutputValues[1];
			_VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.ToSpread<global::Stride.Engine.Entity>(Transpose_88, out _, out var ToSpread_108);
			
			var H7pfXiWXpYtPLp2OvVQ7dK = __p_H7pfXiWXpYtPLp2OvVQ7dK;
			// The handle entities from this frame are grouped. The group's output is then one
			// child of the returned root scene.
			H7pfXiWXpYtPLp2OvVQ7dK = H7pfXiWXpYtPLp2OvVQ7dK.SetEntities(ToSpread_108);
			__p_H7pfXiWXpYtPLp2OvVQ7dK = H7pfXiWXpYtPLp2OvVQ7dK;
			H7pfXiWXpYtPLp2OvVQ7dK = H7pfXiWXpYtPLp2OvVQ7dK.Update(out var Update_119);
			__p_H7pfXiWXpYtPLp2OvVQ7dK = H7pfXiWXpYtPLp2OvVQ7dK;
			var F5jVxCxQt3xLUCamtMSge2 = __p_F5jVxCxQt3xLUCamtMSge2;
			F5jVxCxQt3xLUCamtMSge2 = F5jVxCxQt3xLUCamtMSge2.Update(out var Update_120, out var Undo_120, out var Redo_120);
			__p_F5jVxCxQt3xLUCamtMSge2 = F5jVxCxQt3xLUCamtMSge2;
			var VxopDffjG9uOMgubypvNJM = __p_VxopDffjG9uOMgubypvNJM;
			var Value_142 = __v_ByPxhpbLvfTNBGMzxXpWli;
			var Inputs_122 = true;
			// The children are the group of handles and the undo/redo control entity, in that
			// order. A pin-group builder of size 2 is reused from the previous frame.
			var __builder_26 =  VL.Core.Utils.CollectionBuilders.GetBuilder(__pin_group_Child_In_VxopDffjG9uOMgubypvNJM, 2);
			__builder_26.Add(Update_119);
			__builder_26.Add(Update_120);
			var __commit_26 = __builder_26.Commit();
			__pin_group_Child_In_VxopDffjG9uOMgubypvNJM = __commit_26;
			// The static child-scene spread is empty by default. The output scene is then built
			// only from the two entities above.
			VxopDffjG9uOMgubypvNJM = VxopDffjG9uOMgubypvNJM.Update(__commit_26, Value_142, Inputs_122, out var Output_123);
			__p_VxopDffjG9uOMgubypvNJM = VxopDffjG9uOMgubypvNJM;
			var Undo_87 = E6XdRPLS0SeLp92a0fRMGl;
			// Undo is applied to the same undo/redo instance the region pushes into. The region
			// pushes before this point in the frame, so a press acts on steps recorded earlier in
			// the same frame.
			if (Undo_120)
			{
				Undo_87 = Undo_87.Undo();
			}
			var BaadlUfBaHIM8IO2UrzVjV = __p_BaadlUfBaHIM8IO2UrzVjV;
			var Duration_55 =  0.2f;
			var RetriggerableSignal_55 =  true;
			var RelativeToSignal_55 =  false;
			// Retriggerable one-shot of 0.2 seconds. Its output, stored in the slot, stays true
			// for that long after each undo press.
			BaadlUfBaHIM8IO2UrzVjV = BaadlUfBaHIM8IO2UrzVjV.Update(Undo_120, Duration_55, RetriggerableSignal_55, RelativeToSignal_55, out var Output_55, out _);
			__p_BaadlUfBaHIM8IO2UrzVjV = BaadlUfBaHIM8IO2UrzVjV;
			__slot_BAPWN4a0EtTP6WcJdaHYDi = Output_55;
			var Redo_72 = E6XdRPLS0SeLp92a0fRMGl;
			if (Redo_120)
			{
				Redo_72 = Redo_72.Redo();
			}
			var IvIBA3r5YWLNxplYEOOG0R = __p_IvIBA3r5YWLNxplYEOOG0R;
			var Duration_56 =  0.2f;
			var RetriggerableSignal_56 =  true;
			var RelativeToSignal_56 =  false;
			// The same 0.2 second retriggerable one-shot, used for redo.
			IvIBA3r5YWLNxplYEOOG0R = IvIBA3r5YWLNxplYEOOG0R.Update(Redo_120, Duration_56, RetriggerableSignal_56, RelativeToSignal_56, out var Output_56, out _);
			__p_IvIBA3r5YWLNxplYEOOG0R = IvIBA3r5YWLNxplYEOOG0R;
			__slot_LbEzdTDHhiwM33LgI7HFrE = Output_56;
			
			// The idle result is read from the channel the region returned, after every location
			// has written to it.
			_VL_Reactive_.Reactive.Channel._Operations_.Value<System.Boolean>(Value_10, out _, out var Value_15);
			// This reads the channel node's value again, after the frame's writes.
			B9dAvizC4oTMGbga03QGbx = B9dAvizC4oTMGbga03QGbx.Value(out _);
			__p_B9dAvizC4oTMGbga03QGbx = B9dAvizC4oTMGbga03QGbx;
			Output_Out =  Output_123;
			Idle_Out =  Value_15;
			return this;
			
			void PatchUpdator_81_0(object stateInput_51, System.Collections.Generic.IReadOnlyList<object> inputs_52, System.Collections.Generic.IReadOnlyList<object> incomingLinks_53, out object stateOutput_54, out VL.Lib.Collections.Spread<object> outputs_55)
			{
				using (var frame_51 = __GetAppHost__().MakeCurrentIfNone())
				{
					var __auto_57 = (VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity>)inputs_52[0];
					var __auto_58 = (VL.Lib.Reactive.IChannel<System.Boolean>)inputs_52[1];
					var link_59 = (System.Collections.Generic.IEnumerable<_VL_Stride_Dummies_.Stride.Models.Location_C>)incomingLinks_53[0];
					var link_T8miNHmdnHoMWFJATIEJaF_60 = (global::Stride.Engine.Entity)incomingLinks_53[1];
					var link_T43ZsMChS5aLtJtwinVWfN_61 = (_VL_Reactive_.Reactive.UndoRedo_C)incomingLinks_53[2];
					var link_Ow3elfjlA5ZPqiXtzLJq3S_62 = (float)incomingLinks_53[3];
					var state_63 = global::VL.AppServices.CompilationHelper.Restore<__VCIM0vJTbgHQIeBXH7N4vD>(stateInput_51, nc_19);
					var Synchronizer_64 = state_63.__p_Hx5YxLRelHDPS662I7UNc3;
					System.Func<object, _VL_Stride_Dummies_.Stride.Models.Location_C, System.Tuple<object, int>> Update_65 = (s_66, loc_In_67) =>
					{
						using (var frame_66 = __GetAppHost__().MakeCurrentIfNone())
						{
							var state_68 = global::VL.AppServices.CompilationHelper.Restore<__DcoXHDu41rOL4A6gf7VRSz>(s_66, nc_19);
							// The location is split into its state channel and the position and
							// rotation parts the handle edits. Split_73 is passed to the handle in
							// two slots, as the call shows.
							var Location_69 = loc_In_67.SplitForEditMode(out var LocationState_70, out var Position_71, out var Rotation_72, out var Split_73, out var Split_74, out var Split_75);
							_VL_Reactive_.Reactive.Channel._Operations_.Value<System.Boolean>(__auto_58, out _, out var Value_76);
							var ifState_77 = global::VL.AppServices.CompilationHelper.Restore<__SU2GG3EbNdKMmyh9XPQfHK>(state_68.__if_EpaA2kZ4r89PzqGhyh2AAW, nc_19);
							// The channel holds NOT Changed from the location processed just
							// before this one. While a handle reports a change, the locations
							// after it are skipped for the rest of the frame, so one drag is
							// handled at a time.
							if (Value_76)
							{
								// The handle is created lazily the first time its location is
								// processed with the channel true. Line 296 stores the if-state
								// even on skipped frames, so the handle and its drag state
								// survive.
								if (ifState_77 == null)
								{
									ifState_77 = new __SU2GG3EbNdKMmyh9XPQfHK();
									var Gizmo_78 = ifState_77.__p_OxZqX3eKKj2PVxXxWHTCGj;
									Gizmo_78 = global::_VL_Stride_Rendering_Gizmo_.Stride.Models.Gizmo_P.Create(nc_19.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "OxJfF9oYUu6GXcLbSQEDWe"));
									ifState_77.__p_OxZqX3eKKj2PVxXxWHTCGj = Gizmo_78;
								}
								Location_69.GetParentTransformation(out var ParentTransformation_79);
								var Gizmo_80 = ifState_77.__p_OxZqX3eKKj2PVxXxWHTCGj;
								var Orientation_81 = EditMode_C.__v_GJwszCcL1jWOZrIuXsKGKI;
								var Size_82 = 0.04f;
								var Scale_83 = 1f;
								var Enabled_84 = true;
								Gizmo_80 = Gizmo_80.Update(ParentTransformation_79, Orientation_81, Position_71, Rotation_72, Split_73, Split_73, Split_74, Split_75, link_T8miNHmdnHoMWFJATIEJaF_60, Size_82, Scale_83, Enabled_84, link_Ow3elfjlA5ZPqiXtzLJq3S_62, out var Entity_85, out var Delta_86, out var Delta_87, out var Delta_88, out _, out var Changed_89);
								_VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.Add<global::Stride.Engine.Entity>(__auto_57, Entity_85, out _);
								// The change is only recorded when the handle reports one, so idle
								// frames push nothing onto the undo stack.
								if (Changed_89)
								{
									_VL_Reactive_.Reactive.Channel._Operations_.Value<_VL_Stride_Dummies_.Stride.Models.LocationState_R>(LocationState_70, out var Channel_90, out var LocationState_91);
									// The deltas are applied to the state currently in the
									// location's channel. The result is a new state, not an
									// in-place edit.
									LocationState_91.ApplyDeltas(Delta_86, Delta_87, Delta_88, out var LocationState_92);
									VL.Lib.Reactive.IChannel Channel_93 = Channel_90;
									var Delay_94 = 500d;
									// The new state goes through the undo/redo object rather than
									// straight into the channel. This is what lets the step be
									// undone. The delay value of 500 is passed as given.
									link_T43ZsMChS5aLtJtwinVWfN_61.PushValue(Delay_94, Channel_93, LocationState_92, @"");
								}
								_CoreLibBasics_.Primitive.Boolean._Operations_.NOT(Changed_89, out var Not_95);
								// This write overwrites the value from earlier locations, so after
								// the loop the channel reflects only the last location that ran.
								_VL_Reactive_.Reactive.Channel._Operations_.SetValue<VL.Lib.Reactive.IChannel<System.Boolean>, System.Boolean>(__auto_58, Not_95, @"", true, out _);
								ifState_77.__p_OxZqX3eKKj2PVxXxWHTCGj = Gizmo_80;
							}
							state_68.__if_EpaA2kZ4r89PzqGhyh2AAW = ifState_77;
							return System.Tuple.Create<object, int>(state_68, 0);
						}
					};
					System.Func<_VL_Stride_Dummies_.Stride.Models.Location_C, object> Create_96 = loc_In_111 =>
					{
						using (var frame_111 = __GetAppHost__().MakeCurrentIfNone())
						{
							return new __DcoXHDu41rOL4A6gf7VRSz();
						}
					};
					// The synchronizer is keyed by the Location_C instance itself. Each location
					// keeps its own state, and with it its own handle, across frames.
					Synchronizer_64.Update(link_59, Create_96, Update_65, out _);
					state_63.__p_Hx5YxLRelHDPS662I7UNc3 = Synchronizer_64;
					stateOutput_54 = state_63;
					// The builder and channel are passed through unchanged. Callers read the
					// handles and the idle value from these same objects.
					outputs_55 = (VL.Lib.Collections.Spread<object>)VL.Core.CompilerServices.CollectionExtensions.CreateSpreadOfObjects(new object[]{__auto_57, __auto_58});
				}
			}
			
			void PatchDisposer_81_0(object stateInput_115, System.Collections.Generic.IReadOnlyList<object> inputs_116)
			{
				using (var frame_115 = __GetAppHost__().MakeCurrentIfNone())
				{
					_ = (VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity>)inputs_116[0];
					_ = (VL.Lib.Reactive.IChannel<System.Boolean>)inputs_116[1];
					global::VL.AppServices.CompilationHelper.Restore<__VCIM0vJTbgHQIeBXH7N4vD>(stateInput_115, nc_19);
				}
			}
			
			void PatchCreator_81_0(System.Collections.Generic.IReadOnlyList<object> initialInputs_120, out object stateOutput_121, out VL.Lib.Collections.Spread<object> initialOutputs_122)
			{
				using (var frame_120 = __GetAppHost__().MakeCurrentIfNone())
				{
					_ = (VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity>)initialInputs_120[0];
					_ = (VL.Lib.Reactive.IChannel<System.Boolean>)initialInputs_120[1];
					var state_123 = new __VCIM0vJTbgHQIeBXH7N4vD();
					var Synchronizer_124 = state_123.__p_Hx5YxLRelHDPS662I7UNc3;
					Synchronizer_124 = new global::VL.Lib.Control.SynchronizerInputIsKey<object, _VL_Stride_Dummies_.Stride.Models.Location_C, System.Int32>(nc_19.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "Hx7HwUCzgIPGB984U3HTj3"));
					state_123.__p_Hx5YxLRelHDPS662I7UNc3 = Synchronizer_124;
					stateOutput_121 = state_123;
					// On first creation the region outputs a fresh empty builder and channel. They
					// stand in until the first update supplies the real ones.
					initialOutputs_122 = (VL.Lib.Collections.Spread<object>)VL.Core.CompilerServices.CollectionExtensions.CreateSpreadOfObjects(new object[]{_VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.CreateDefault<global::Stride.Engine.Entity>(), _VL_Reactive_.Reactive.Channel._Operations_.CreateDefault<System.Boolean>()});
				}
			}
		}
		
		[global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)6)]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public EditMode_C __Create__([global::VL.Core.Import.Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.Hidden)] VL.Core.NodeContext Node_Context)
		{
			// This throws InsufficientExecutionStackException instead of overflowing the stack
			// when creation nests too deeply.
			global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			var Output_0 = Node_Context;
			var Output_1 =  __pin_group_Child_In_VxopDffjG9uOMgubypvNJM = null;
			// Each created instance owns a new, empty list of patched entities.
			var Output_2 = new global::System.Collections.Generic.List<global::VL.Stride.Engine.EntityUtils.IPatchedEntity>();
			var Output_3 = Patched_Entities = Output_2;
			var Subcontext_77 = Output_0.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "JpQ0JLyUr61Kwa1u4CulDD");
			var Spread_77 =  0;
			// The gizmo builder starts empty, with capacity 0.
			_VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.Create<global::Stride.Engine.Entity>(Subcontext_77, Spread_77, out var Output_4);
			var Output_5 = Gizmos = Output_4;
			var VxopDffjG9uOMgubypvNJM = __p_VxopDffjG9uOMgubypvNJM;
			var RootScene_20 = RootScene_P.Create(Output_0.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "VxopDffjG9uOMgubypvNJM"));
			__p_VxopDffjG9uOMgubypvNJM = RootScene_20;
			var H7pfXiWXpYtPLp2OvVQ7dK = __p_H7pfXiWXpYtPLp2OvVQ7dK;
			var Group_Spectral_38 = Group_Spectral_P.Create(Output_0.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "H7hkVtLOyKrAEi1SwUA4qR"));
			__p_H7pfXiWXpYtPLp2OvVQ7dK = Group_Spectral_38;
			var E6XdRPLS0SeLp92a0fRMGl = __p_E6XdRPLS0SeLp92a0fRMGl;
			var UndoRedo_93 = _VL_Reactive_.Reactive.UndoRedo_C.Create(Output_0.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "E6BlHBFU1RfFt35e3hTBDr"));
			__p_E6XdRPLS0SeLp92a0fRMGl = UndoRedo_93;
			var S7liOoFo0tIPMdilENYMRh = __p_S7liOoFo0tIPMdilENYMRh;
			var Do_87 = _CoreLibBasics_.Control.Do_P.Create(Output_0.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "S7ueGpNc4xUJQrjxGEIKMg"));
			__p_S7liOoFo0tIPMdilENYMRh = Do_87;
			var B9dAvizC4oTMGbga03QGbx = __p_B9dAvizC4oTMGbga03QGbx;
			// The channel node starts at false. Update sets the channel to true each frame before
			// it is used.
			var Channel_P_81 = _VL_Reactive_.Reactive.Channel_P<System.Boolean>.Create<__AdaptiveImplementations__UFzEbZy7D3GNY8xnLUU17p>(Output_0.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "B9dGujeB1tANMluh16HZeb"), false);
			__p_B9dAvizC4oTMGbga03QGbx = Channel_P_81;
			var F5jVxCxQt3xLUCamtMSge2 = __p_F5jVxCxQt3xLUCamtMSge2;
			var UndoRedoControls_P_52 = global::_VL_Stride_Engine_.Stride.Input.EditMode.UndoRedoControls_P.Create(Output_0.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "F5yQdHwFk6vPSLcukOYsj1"));
			__p_F5jVxCxQt3xLUCamtMSge2 = UndoRedoControls_P_52;
			var IvIBA3r5YWLNxplYEOOG0R = __p_IvIBA3r5YWLNxplYEOOG0R;
			var MonoFlop_56 = _CoreLibBasics_.Control.MonoFlop_P.Create(Output_0.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "IvNGQ2x6FWWEiuxEUUSJ9Y"), _CoreLibBasics_.Animation.IClock._Operations_.CreateDefault());
			__p_IvIBA3r5YWLNxplYEOOG0R = MonoFlop_56;
			var BaadlUfBaHIM8IO2UrzVjV = __p_BaadlUfBaHIM8IO2UrzVjV;
			var MonoFlop_55 = _CoreLibBasics_.Control.MonoFlop_P.Create(Output_0.CreateSubContext("UFzEbZy7D3GNY8xnLUU17p", "BapjyGsAtDZG3DV5QjpKaT"), _CoreLibBasics_.Animation.IClock._Operations_.CreateDefault());
			__p_BaadlUfBaHIM8IO2UrzVjV = MonoFlop_55;
			var Output_7 = __slot_BAPWN4a0EtTP6WcJdaHYDi = false;
			var Output_8 = __slot_LbEzdTDHhiwM33LgI7HFrE = false;
			// Edit mode starts disabled.
			var Output_9 = Enabled = false;
			var CreateDefault_67 = _VL_Reactive_.Reactive.Channel._Operations_.CreateDefault<System.Boolean>();
			var Output_10 = Idle = CreateDefault_67;
			// The cache and region start null. Update creates them on the first frame, which also
			// makes the first frame attach to the scene.
			var Output_11 = __cache_FFLPfomfrMFNZMAfrGt7oB = null;
			var Output_12 = __customRegion_S7liOoFo0tIPMdilENYMRh = null;
			return this;
		}
		
		[global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)14)]
		[return:global::VL.Core.Import.Pin(IsState=true)]
		public EditMode_C __CreateDefault__()
		{
			var Output_0 =  __pin_group_Child_In_VxopDffjG9uOMgubypvNJM = null;
			var Output_1 =  __slot_BAPWN4a0EtTP6WcJdaHYDi = false;
			var Output_2 =  __slot_LbEzdTDHhiwM33LgI7HFrE = false;
			var Output_3 = Enabled = false;
			var CreateDefault_19 = _VL_Collections_.Collections.Mutable.MutableList._Operations_.CreateDefault<global::VL.Stride.Engine.EntityUtils.IPatchedEntity>();
			var Output_4 = Patched_Entities = CreateDefault_19;
			var CreateDefault_57 = _VL_Collections_.Collections.Builder.SpreadBuilder._Operations_.CreateDefault<global::Stride.Engine.Entity>();
			var Output_5 = Gizmos = CreateDefault_57;
			var CreateDefault_24 = _VL_Reactive_.Reactive.Channel._Operations_.CreateDefault<System.Boolean>();
			var Output_6 = Idle = CreateDefault_24;
			var Output_7 = __cache_FFLPfomfrMFNZMAfrGt7oB = null;
			var CreateDefault_93 = _VL_Reactive_.Reactive.UndoRedo_C.CreateDefault();
			var Output_8 = __p_E6XdRPLS0SeLp92a0fRMGl = CreateDefault_93;
			var CreateDefault_81 = _VL_Reactive_.Reactive.Channel_P<System.Boolean>.CreateDefault<__AdaptiveImplementations__UFzEbZy7D3GNY8xnLUU17p>();
			var Output_9 = __p_B9dAvizC4oTMGbga03QGbx = CreateDefault_81;
			var CreateDefault_87 = _CoreLibBasics_.Control.Do_P.CreateDefault();
			var Output_10 = __p_S7liOoFo0tIPMdilENYMRh = CreateDefault_87;
			var Output_11 = __customRegion_S7liOoFo0tIPMdilENYMRh = null;
			var CreateDefault_38 = Group_Spectral_P.CreateDefault();
			var Output_12 = __p_H7pfXiWXpYtPLp2OvVQ7dK = CreateDefault_38;
			var CreateDefault_52 = _VL_Stride_Engine_.Stride.Input.EditMode.UndoRedoControls_P.CreateDefault();
			var Output_13 = __p_F5jVxCxQt3xLUCamtMSge2 = CreateDefault_52;
			var CreateDefault_20 = RootScene_P.CreateDefault();
			var Output_14 = __p_VxopDffjG9uOMgubypvNJM = CreateDefault_20;
			var CreateDefault_55 = _CoreLibBasics_.Control.MonoFlop_P.CreateDefault();
			var Output_15 = __p_BaadlUfBaHIM8IO2UrzVjV = CreateDefault_55;
			var CreateDefault_56 = _CoreLibBasics_.Control.MonoFlop_P.CreateDefault();
			var Output_16 = __p_IvIBA3r5YWLNxplYEOOG0R = CreateDefault_56;
			return this;
		}
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="TncAUfw412ANP89rRDXe4i", IsAutoGenerated=true)]
		public static bool __slot_TncAUfw412ANP89rRDXe4i = true;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="BAPWN4a0EtTP6WcJdaHYDi", IsAutoGenerated=true)]
		public bool __slot_BAPWN4a0EtTP6WcJdaHYDi;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="LbEzdTDHhiwM33LgI7HFrE", IsAutoGenerated=true)]
		public bool __slot_LbEzdTDHhiwM33LgI7HFrE;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="Vewa5bHEmSeLnkU6liZCqd")]
		public bool Enabled;
		
		[global::VL.Core.Import.Name("Patched Entities")][global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="PheyV7N6mPsQG4gzHJ7bfR")]
		public global::System.Collections.Generic.List<global::VL.Stride.Engine.EntityUtils.IPatchedEntity> Patched_Entities;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="NP80LOhMoINPJ3jb1xjZXk")]
		public VL.Lib.Collections.SpreadBuilder<global::Stride.Engine.Entity> Gizmos;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="Ns6mC4SFJsINDirI0N0oLd")]
		public VL.Lib.Reactive.IChannel<System.Boolean> Idle;
		
		[global::VL.Core.Import.Name("Child Scenes")][global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="ByPxhpbLvfTNBGMzxXpWli", IsAutoGenerated=true)]
		public static VL.Lib.Collections.Spread<global::Stride.Engine.Scene> __v_ByPxhpbLvfTNBGMzxXpWli = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Engine.Scene>();
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="GJwszCcL1jWOZrIuXsKGKI", IsAutoGenerated=true)]
		public static global::VL.Stride.Rendering.Models.TransformOrientation __v_GJwszCcL1jWOZrIuXsKGKI = global::VL.AppServices.CompilationHelper.Deserialize<global::VL.Stride.Rendering.Models.TransformOrientation>(@"Local", false, "UFzEbZy7D3GNY8xnLUU17p", "GJwszCcL1jWOZrIuXsKGKI");
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="R4yL5fPTTXtQDSkGDcqGLr", IsManaged=true, IsAutoGenerated=true)]
		public object __p_R4yL5fPTTXtQDSkGDcqGLr;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="FFLPfomfrMFNZMAfrGt7oB", IsManaged=true, IsAutoGenerated=true)]
		public VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple<global::Stride.Engine.Scene>, global::System.ValueTuple<global::System.IDisposable>> __cache_FFLPfomfrMFNZMAfrGt7oB;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="E6BlHBFU1RfFt35e3hTBDr", IsManaged=true, IsAutoGenerated=true)]
		public _VL_Reactive_.Reactive.UndoRedo_C __p_E6XdRPLS0SeLp92a0fRMGl;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="B9dGujeB1tANMluh16HZeb", IsManaged=true, IsAutoGenerated=true)]
		public _VL_Reactive_.Reactive.Channel_P<global::System.Boolean> __p_B9dAvizC4oTMGbga03QGbx;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="S7ueGpNc4xUJQrjxGEIKMg", IsManaged=true, IsAutoGenerated=true)]
		public _CoreLibBasics_.Control.Do_P __p_S7liOoFo0tIPMdilENYMRh;
		
		[global::VL.AppServices.CompilerServices.Element(IsManaged=true, IsAutoGenerated=true)]
		public VL.AppServices.CompilerServices.CustomRegion.CustomRegion __customRegion_S7liOoFo0tIPMdilENYMRh;
		
		[global::VL.Core.Import.Name("Group (Spectral)")][global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="H7hkVtLOyKrAEi1SwUA4qR", IsManaged=true, IsAutoGenerated=true)]
		public Group_Spectral_P __p_H7pfXiWXpYtPLp2OvVQ7dK;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="F5yQdHwFk6vPSLcukOYsj1", IsManaged=true, IsAutoGenerated=true)]
		public _VL_Stride_Engine_.Stride.Input.EditMode.UndoRedoControls_P __p_F5jVxCxQt3xLUCamtMSge2;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="VxopDffjG9uOMgubypvNJM", IsManaged=true, IsAutoGenerated=true)]
		public RootScene_P __p_VxopDffjG9uOMgubypvNJM;
		
		[global::VL.AppServices.CompilerServices.Element(IsAutoGenerated=true)]
		public VL.Lib.Collections.Spread<global::Stride.Engine.Entity> __pin_group_Child_In_VxopDffjG9uOMgubypvNJM;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="BapjyGsAtDZG3DV5QjpKaT", IsManaged=true, IsAutoGenerated=true)]
		public _CoreLibBasics_.Control.MonoFlop_P __p_BaadlUfBaHIM8IO2UrzVjV;
		
		[global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="IvNGQ2x6FWWEiuxEUUSJ9Y", IsManaged=true, IsAutoGenerated=true)]
		public _CoreLibBasics_.Control.MonoFlop_P __p_IvIBA3r5YWLNxplYEOOG0R;
		
		/// <summary>Releases all resources which are under the dynamic control of the managed runtime.</summary>
		public void Dispose()
		{
			try
			{
			}
			
			finally
			{
				// Each managed field is disposed separately and shielded, so a failure in one does
				// not stop the rest. The cache is among them, and disposing it runs the
				// scene-detach disposable.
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
		/// The interface members enter the app host frame before calling the patched operations.
		/// This is needed because they can be called from outside an update.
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
		/// Getter and setter go through Enabled_ and SetEnabled_, so they read and write the same
		/// field as the node pins.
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
		void global::System.IDisposable.Dispose()
		{
			using (var frame = __GetAppHost__().MakeCurrentIfNone())
			Dispose();
		}
		

		public EditMode_C()
			{
			}
			
		
		public EditMode_C(VL.Core.NodeContext context, uint identity) : base(context, identity)
		{
		}
		
		
		/// <summary>
		/// The copy shares references with the source. The entity list, builder, channel, cache and
		/// child nodes are the same objects in both, so a change through one shows in the other.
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
		/// Keys missing from the dictionary keep the current field value. The fields are then
		/// written onto this instance, not onto a copy.
		/// </summary>
		protected override VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string,object> values)
		{
			return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__slot_BAPWN4a0EtTP6WcJdaHYDi", ref this.__slot_BAPWN4a0EtTP6WcJdaHYDi),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__slot_LbEzdTDHhiwM33LgI7HFrE", ref this.__slot_LbEzdTDHhiwM33LgI7HFrE),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Enabled", ref this.Enabled),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Patched_Entities", ref this.Patched_Entities),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Gizmos", ref this.Gizmos),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Idle", ref this.Idle),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_R4yL5fPTTXtQDSkGDcqGLr", ref this.__p_R4yL5fPTTXtQDSkGDcqGLr),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_FFLPfomfrMFNZMAfrGt7oB", ref this.__cache_FFLPfomfrMFNZMAfrGt7oB),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_E6BlHBFU1RfFt35e3hTBDr", ref this.__p_E6XdRPLS0SeLp92a0fRMGl),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_B9dGujeB1tANMluh16HZeb", ref this.__p_B9dAvizC4oTMGbga03QGbx),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_S7ueGpNc4xUJQrjxGEIKMg", ref this.__p_S7liOoFo0tIPMdilENYMRh),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__customRegion_S7ueGpNc4xUJQrjxGEIKMg", ref this.__customRegion_S7liOoFo0tIPMdilENYMRh),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_H7hkVtLOyKrAEi1SwUA4qR", ref this.__p_H7pfXiWXpYtPLp2OvVQ7dK),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_F5yQdHwFk6vPSLcukOYsj1", ref this.__p_F5jVxCxQt3xLUCamtMSge2),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_VxopDffjG9uOMgubypvNJM", ref this.__p_VxopDffjG9uOMgubypvNJM),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__pin_group_Child_In_VxopDffjG9uOMgubypvNJM", ref this.__pin_group_Child_In_VxopDffjG9uOMgubypvNJM),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_BapjyGsAtDZG3DV5QjpKaT", ref this.__p_BaadlUfBaHIM8IO2UrzVjV),global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_IvNGQ2x6FWWEiuxEUUSJ9Y", ref this.__p_IvIBA3r5YWLNxplYEOOG0R));
		}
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
		/// Unknown keys return null instead of throwing.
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
				case "__p_E6BlHBFU1RfFt35e3hTBDr":  return this.__p_E6XdRPLS0SeLp92a0fRMGl;
				case "__p_B9dGujeB1tANMluh16HZeb":  return this.__p_B9dAvizC4oTMGbga03QGbx;
				case "__p_S7ueGpNc4xUJQrjxGEIKMg":  return this.__p_S7liOoFo0tIPMdilENYMRh;
				case "__customRegion_S7ueGpNc4xUJQrjxGEIKMg":  return this.__customRegion_S7liOoFo0tIPMdilENYMRh;
				case "__p_H7hkVtLOyKrAEi1SwUA4qR":  return this.__p_H7pfXiWXpYtPLp2OvVQ7dK;
				case "__p_F5yQdHwFk6vPSLcukOYsj1":  return this.__p_F5jVxCxQt3xLUCamtMSge2;
				case "__p_VxopDffjG9uOMgubypvNJM":  return this.__p_VxopDffjG9uOMgubypvNJM;
				case "__pin_group_Child_In_VxopDffjG9uOMgubypvNJM":  return this.__pin_group_Child_In_VxopDffjG9uOMgubypvNJM;
				case "__p_BapjyGsAtDZG3DV5QjpKaT":  return this.__p_BaadlUfBaHIM8IO2UrzVjV;
				case "__p_IvNGQ2x6FWWEiuxEUUSJ9Y":  return this.__p_IvIBA3r5YWLNxplYEOOG0R;
				default: return null;
			}
		}

		
		
		/// <summary>
		/// Per-region state holding the synchronizer that keeps one state per location.
		/// </summary>
		[global::System.Serializable]
        private sealed class __VCIM0vJTbgHQIeBXH7N4vD : global::System.IDisposable
        {
            [global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", IsManaged=true, PersistentId="Hx7HwUCzgIPGB984U3HTj3", IsAutoGenerated=true)][global::VL.Core.Import.Name("Synchronizer (InputIsKey)")]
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
		/// Per-location state. The if-state stays null until the channel is first true for that
		/// location.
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
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__if_EpaA2kZ4r89PzqGhyh2AAW);
            }
        }
		
		/// <summary>
		/// The if-state that owns one location's handle. Disposing it disposes the handle.
		/// </summary>
		[global::System.Serializable]
        private sealed class __SU2GG3EbNdKMmyh9XPQfHK : global::System.IDisposable
        {
            [global::VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p", PersistentId="OxJfF9oYUu6GXcLbSQEDWe", IsManaged=true, IsAutoGenerated=true)]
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
