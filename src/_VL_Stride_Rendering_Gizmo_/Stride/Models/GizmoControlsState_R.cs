/*
 * Holds a snapshot of gizmo input settings (mouse position, button flags, nudge values, three
 * rotation steps and gizmo size) as a state object whose existing instances Join and __WITH__
 * never modify. Join and __WITH__ compare incoming values with the stored fields and return a
 * fresh copy only when something differs, otherwise the same instance, so a caller can detect
 * change by comparing references. Split and __ReadProperty__ read fields back out, and Create and
 * CreateDefault build the first instances. CreateDefault caches one shared default per closed
 * generic type. Adding a field means updating the copy constructor, Join, Split, __With__,
 * __WITH__ and __ReadProperty__ together.
 */
#pragma warning disable 109

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Dynamic;
using System.Reactive.Disposables;

using VL.Core;
using VL.Core.Diagnostics;
using VL.Core.Import;
using NameAttribute = VL.Core.Import.NameAttribute;
using SmellAttribute = VL.Core.Import.SmellAttribute;
using VL.Core.Reactive;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Resources;
using VL.Lib.Animations;
using VL.Lib.Basics.Video;
using VL.Lib.Collections;
using VL.Lib.IO;
using VL.Lib.IO.Notifications;
using VL.Lib.Mathematics;
using VL.Skia;
using VL.Stride.Input;
using VL.Stride.Rendering;
using VL.Stride.Games;
using _CoreLibBasics_.Primitive;

#pragma warning restore 109

namespace _VL_Stride_Rendering_Gizmo_.Stride.Models
{
    [System.Serializable]
	[VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "ATw8YoFlcRqWbwrmRcPO4g")]
	[Name("GizmoControlsState")]
	[Smell(SymbolSmell.State)]
	public sealed partial class GizmoControlsState_R<T4, T3, T2, T> : PatchedObject<GizmoControlsState_R<T4, T3, T2, T>>, IDisposable
	{
		/// <summary>
		/// Tags the incoming node context with this definition's ids and marks it immutable, builds
		/// a fresh instance with a new identity, then returns whatever __Create__&lt;AdM&gt; gives
		/// back for it; the AdM constraint covers default creation for all four generic field
		/// types.
		/// </summary>
		[VL.Core.CompilerServices.CreateNew]
		[VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "SBbsaXAEXF1MYQzYmXskSi")]
		[VL.Core.CompilerServices.ShowCategory(true)]
		[Smell(SymbolSmell.State)]
		[return: VL.Core.Import.Pin(IsState = true)]
		public static GizmoControlsState_R<T4, T3, T2, T> Create<AdM>([VL.Core.Import.Pin( Name="Node Context", Visibility = VL.Model.PinVisibility.Hidden)]NodeContext Node_Context) where AdM : struct, IAdaptiveCreateDefault<T>, IAdaptiveCreateDefault<T2>, IAdaptiveCreateDefault<T4>, IAdaptiveCreateDefault<T3>
		{
			// Reassigning the parameter means the tagged context, not the caller's original, is
			// both stored in the new instance and passed on to __Create__.
			Node_Context = Node_Context.WithDefinitionId("UkmmXsBghGFMCsgR01w34Y", "ATw8YoFlcRqWbwrmRcPO4g").WithIsImmutable(true);
			var stateObject = new GizmoControlsState_R<T4, T3, T2, T>( Node_Context, NewIdentity());
			return stateObject.__Create__<AdM>(Node_Context);
		}

		/// <summary>
		/// Lazily builds a single default instance per closed generic type and keeps it in
		/// __DEFAULT__, so every call after the first returns that same object.
		/// </summary>
		[VL.Core.CompilerServices.CreateDefault]
		[VL.AppServices.CompilerServices.Element]
		[VL.Core.CompilerServices.ShowCategory(true)]
		[Smell(SymbolSmell.State | SymbolSmell.Hidden)]
		[return: VL.Core.Import.Pin(IsState = true)]
		public static GizmoControlsState_R<T4, T3, T2, T> CreateDefault<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>, IAdaptiveCreateDefault<T2>, IAdaptiveCreateDefault<T4>, IAdaptiveCreateDefault<T3>
		{
			GizmoControlsState_R<T4, T3, T2, T> __COMPUTE__()
			{
				// A request that arrives while this thread is still building the default goes to
				// ReportRecursive with the half-built instance, instead of starting another
				// construction that would loop without end.
				if (GizmoControlsState_R<T4, T3, T2, T>.__instanceBeingConstructed__ != null)
					return CompilationHelper.ReportRecursive(GizmoControlsState_R<T4, T3, T2, T>.__instanceBeingConstructed__);
				try
				{
					// The instance is stored in __instanceBeingConstructed__ before
					// __CreateDefault__ runs, so any reentrant call made during that step finds it
					// and takes the recursion branch above.
					return (GizmoControlsState_R<T4, T3, T2, T>.__instanceBeingConstructed__ = new GizmoControlsState_R<T4, T3, T2, T>(NodeContext.CurrentRoot.WithDefinitionId("UkmmXsBghGFMCsgR01w34Y", "ATw8YoFlcRqWbwrmRcPO4g").WithIsImmutable(true), NewIdentity())).__CreateDefault__<AdM>();
				}
				finally
				{
					// Cleared in finally so that an exception during construction does not leave
					// this thread marked, which would make every later call report recursion.
					GizmoControlsState_R<T4, T3, T2, T>.__instanceBeingConstructed__ = null;
				}
			}
			// The ?? means __COMPUTE__ runs only while __DEFAULT__ is still null; the first result
			// is kept and returned by every later call.
			return GizmoControlsState_R<T4, T3, T2, T>.__DEFAULT__ ?? (GizmoControlsState_R<T4, T3, T2, T>.__DEFAULT__ = __COMPUTE__());
		}

		/// <summary>
		/// ThreadStatic gives each thread its own marker, so a construction in progress on one
		/// thread does not make a call on another thread report recursion.
		/// </summary>
		[ThreadStatic]
		static GizmoControlsState_R<T4, T3, T2, T> __instanceBeingConstructed__;
		/// <summary>
		/// Static fields of a generic class exist once per set of type arguments, so each
		/// combination of T4, T3, T2 and T caches its own default.
		/// </summary>
		static GizmoControlsState_R<T4, T3, T2, T> __DEFAULT__;
		/// <summary>
		/// Takes no inputs and returns this unchanged.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "PXj0BLc5wwSNyCkabV0RUJ")]
		[VL.Core.CompilerServices.ShowCategory(true)]
		[Smell(SymbolSmell.State)]
		[return: VL.Core.Import.Pin(IsState = true)]
		public GizmoControlsState_R<T4, T3, T2, T> Update()
		{
			return this;
		}

		/// <summary>
		/// Compares every input with the stored field and returns this when all match, or a new
		/// instance holding all inputs when any differs. Example: with only Gizmo Size changing
		/// from 1 to 1.5, the result is a copy with Gizmo_Size 1.5 while this instance keeps 1.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "C7IJlI5VihTL8D0awZRWm1")]
		[VL.Core.CompilerServices.ShowCategory(true)]
		[Smell(SymbolSmell.State)]
		[return: VL.Core.Import.Pin(IsState = true)]
		public GizmoControlsState_R<T4, T3, T2, T> Join([VL.Core.Import.Pin( Name="Mouse Position"   )]global::Stride.Core.Mathematics.Vector2  Mouse_Position_In,[VL.Core.Import.Pin( Name="Nudge Offset"   )]T4  Nudge_Offset_In,[VL.Core.Import.Pin( Name="Left Button Pressed"   )]bool  Left_Button_Pressed_In,[VL.Core.Import.Pin( Name="Right Button Pressed"   )]bool  Right_Button_Pressed_In,[VL.Core.Import.Pin( Name="Uniform Scaling"   )]bool  Uniform_Scaling_In,[VL.Core.Import.Pin( Name="Mode Selection Pressed"   )]bool  Mode_Selection_Pressed_In,[VL.Core.Import.Pin( Name="Small Rotation Step"   )]T3  Small_Rotation_Step_In,[VL.Core.Import.Pin( Name="Smaller Rotation Step"   )]T  Smaller_Rotation_Step_In,[VL.Core.Import.Pin( Name="Big Rotation Step"   )]T2  Big_Rotation_Step_In,[VL.Core.Import.Pin( Name="Nudge"   )]bool  Nudge_In,[VL.Core.Import.Pin( Name="Gizmo Size"   )]float  Gizmo_Size_In)
		{
			var newState = this;

			// Mouse_Position uses Vector2 inequality outside the grouped check; the generic fields
			// use EqualityComparer<T>.Default, which relies on each type's own Equals. Because NaN
			// never equals NaN, a NaN Gizmo_Size makes every call produce a new copy.
			if (Mouse_Position_In != Mouse_Position || !(System.Collections.Generic.EqualityComparer<T4>.Default.Equals(Nudge_Offset_In, Nudge_Offset) && (Left_Button_Pressed_In == Left_Button_Pressed) && (Right_Button_Pressed_In == Right_Button_Pressed) && (Uniform_Scaling_In == Uniform_Scaling) && (Mode_Selection_Pressed_In == Mode_Selection_Pressed) && (System.Collections.Generic.EqualityComparer<T3>.Default.Equals(Small_Rotation_Step_In, Small_Rotation_Step)) && (System.Collections.Generic.EqualityComparer<T>.Default.Equals(Smaller_Rotation_Step_In, Smaller_Rotation_Step)) && (System.Collections.Generic.EqualityComparer<T2>.Default.Equals(Big_Rotation_Step_In, Big_Rotation_Step)) && (Nudge_In == Nudge) && (Gizmo_Size_In == Gizmo_Size)))
			{
				// The copy constructor first carries over all fields and base state, then each
				// field is overwritten from the inputs, so this instance is left untouched.
				newState = new GizmoControlsState_R<T4, T3, T2, T>(this);
				newState.Mouse_Position = Mouse_Position_In;
				newState.Nudge_Offset = Nudge_Offset_In;
				newState.Left_Button_Pressed = Left_Button_Pressed_In;
				newState.Right_Button_Pressed = Right_Button_Pressed_In;
				newState.Uniform_Scaling = Uniform_Scaling_In;
				newState.Mode_Selection_Pressed = Mode_Selection_Pressed_In;
				newState.Small_Rotation_Step = Small_Rotation_Step_In;
				newState.Smaller_Rotation_Step = Smaller_Rotation_Step_In;
				newState.Big_Rotation_Step = Big_Rotation_Step_In;
				newState.Nudge = Nudge_In;
				newState.Gizmo_Size = Gizmo_Size_In;
			}
			return newState;
		}

		/// <summary>
		/// Returns each field through its out parameter and returns this itself; nothing is copied
		/// or changed.
		/// </summary>
		[VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "Ajd1W8jwmrbM7fBHtDPl0g")]
		[VL.Core.CompilerServices.ShowCategory(true)]
		[Smell(SymbolSmell.State)]
		[return: VL.Core.Import.Pin(Visibility = VL.Model.PinVisibility.Optional, IsState = true)]
		public GizmoControlsState_R<T4, T3, T2, T> Split([VL.Core.Import.Pin( Name="Mouse Position")]out global::Stride.Core.Mathematics.Vector2  Mouse_Position_Out,[VL.Core.Import.Pin( Name="Nudge Offset")]out T4  Nudge_Offset_Out,[VL.Core.Import.Pin( Name="Left Button Pressed")]out bool  Left_Button_Pressed_Out,[VL.Core.Import.Pin( Name="Right Button Pressed")]out bool  Right_Button_Pressed_Out,[VL.Core.Import.Pin( Name="Uniform Scaling")]out bool  Uniform_Scaling_Out,[VL.Core.Import.Pin( Name="Mode Selection Pressed")]out bool  Mode_Selection_Pressed_Out,[VL.Core.Import.Pin( Name="Small Rotation Step")]out T3  Small_Rotation_Step_Out,[VL.Core.Import.Pin( Name="Smaller Rotation Step")]out T  Smaller_Rotation_Step_Out,[VL.Core.Import.Pin( Name="Big Rotation Step")]out T2  Big_Rotation_Step_Out,[VL.Core.Import.Pin( Name="Nudge")]out bool  Nudge_Out,[VL.Core.Import.Pin( Name="Gizmo Size")]out float  Gizmo_Size_Out)
		{
			var mousePosition = Mouse_Position;
			Mouse_Position_Out = mousePosition;
			var nudgeOffset = Nudge_Offset;
			Nudge_Offset_Out = nudgeOffset;
			var leftButtonPressed = Left_Button_Pressed;
			Left_Button_Pressed_Out = leftButtonPressed;
			var rightButtonPressed = Right_Button_Pressed;
			Right_Button_Pressed_Out = rightButtonPressed;
			var uniformScaling = Uniform_Scaling;
			Uniform_Scaling_Out = uniformScaling;
			var modeSelectionPressed = Mode_Selection_Pressed;
			Mode_Selection_Pressed_Out = modeSelectionPressed;
			var smallRotationStep = Small_Rotation_Step;
			Small_Rotation_Step_Out = smallRotationStep;
			var smallerRotationStep = Smaller_Rotation_Step;
			Smaller_Rotation_Step_Out = smallerRotationStep;
			var bigRotationStep = Big_Rotation_Step;
			Big_Rotation_Step_Out = bigRotationStep;
			var nudge = Nudge;
			Nudge_Out = nudge;
			var gizmoSize = Gizmo_Size;
			Gizmo_Size_Out = gizmoSize;

			return this;
		}
		
		/// <summary>
		/// Holds no resources of its own, so there is nothing to release.
		/// </summary>
		public void Dispose()
		{}
		/// <summary>
		/// The explicit interface call makes the app host current if no host is current, calls the
		/// public Dispose inside that frame, and disposes the frame when done.
		/// </summary>
		void IDisposable.Dispose()
		{
			using (VL.Core.AppHost.Frame frame = __GetAppHost__().MakeCurrentIfNone())
				this.Dispose();
		}

		/// <summary>
		/// Leaves every field at its type default and runs the base parameterless constructor.
		/// </summary>
		public GizmoControlsState_R() 
		{}

        /// <summary>
        /// Passes context and identity to the base; all fields keep their type defaults.
        /// </summary>
        public GizmoControlsState_R(VL.Core.NodeContext context, uint identity) : base(context, identity)
		{}

		/// <summary>
		/// Copies all eleven fields plus base state via base(other); the assignment order differs
		/// from Join's parameter order, which is harmless because each field is assigned by name.
		/// </summary>
		public GizmoControlsState_R(GizmoControlsState_R<T4, T3, T2, T> other) : base(other)
		{
			Mouse_Position = other.Mouse_Position;
			Left_Button_Pressed = other.Left_Button_Pressed;
			Mode_Selection_Pressed = other.Mode_Selection_Pressed;
			Uniform_Scaling = other.Uniform_Scaling;
			Nudge = other.Nudge;
			Nudge_Offset = other.Nudge_Offset;
			Small_Rotation_Step = other.Small_Rotation_Step;
			Big_Rotation_Step = other.Big_Rotation_Step;
			Smaller_Rotation_Step = other.Smaller_Rotation_Step;
			Gizmo_Size = other.Gizmo_Size;
			Right_Button_Pressed = other.Right_Button_Pressed;
		}
        
		/// <summary>
		/// Looks up each field by its underscore field name, not its display name such as "Mouse
		/// Position", passing the current field along with the key, then hands the eleven results
		/// to __WITH__, which returns this when none of them differ.
		/// </summary>
		protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
		{
			return __WITH__(CompilationHelper.GetValueOrExisting(values, "Mouse_Position", ref Mouse_Position), CompilationHelper.GetValueOrExisting(values, "Left_Button_Pressed", ref Left_Button_Pressed), CompilationHelper.GetValueOrExisting(values, "Mode_Selection_Pressed", ref Mode_Selection_Pressed), CompilationHelper.GetValueOrExisting(values, "Uniform_Scaling", ref Uniform_Scaling), CompilationHelper.GetValueOrExisting(values, "Nudge", ref Nudge), CompilationHelper.GetValueOrExisting(values, "Nudge_Offset", ref Nudge_Offset), CompilationHelper.GetValueOrExisting(values, "Small_Rotation_Step", ref Small_Rotation_Step), CompilationHelper.GetValueOrExisting(values, "Big_Rotation_Step", ref Big_Rotation_Step), CompilationHelper.GetValueOrExisting(values, "Smaller_Rotation_Step", ref Smaller_Rotation_Step), CompilationHelper.GetValueOrExisting(values, "Gizmo_Size", ref Gizmo_Size), CompilationHelper.GetValueOrExisting(values, "Right_Button_Pressed", ref Right_Button_Pressed));
		}

		/// <summary>
		/// Applies the same change check as Join, but its parameters follow field declaration
		/// order; when every value equals the stored one it returns this, so a no-op update keeps
		/// reference identity.
		/// </summary>
		internal GizmoControlsState_R<T4, T3, T2, T> __WITH__(global::Stride.Core.Mathematics.Vector2 Mouse_Position,bool Left_Button_Pressed,bool Mode_Selection_Pressed,bool Uniform_Scaling,bool Nudge,T4 Nudge_Offset,T3 Small_Rotation_Step,T2 Big_Rotation_Step,T Smaller_Rotation_Step,float Gizmo_Size,bool Right_Button_Pressed)
		{
			var newState = this;
			// The grouped comparison is negated, so one differing value among the ten inside, or a
			// different Mouse_Position, is enough to create a new instance.
			if (Mouse_Position != this.Mouse_Position || !((Left_Button_Pressed == this.Left_Button_Pressed) && (Mode_Selection_Pressed == this.Mode_Selection_Pressed) && (Uniform_Scaling == this.Uniform_Scaling) && (Nudge == this.Nudge) && (EqualityComparer<T4>.Default.Equals(Nudge_Offset, this.Nudge_Offset)) && (EqualityComparer<T3>.Default.Equals(Small_Rotation_Step, this.Small_Rotation_Step)) && (EqualityComparer<T2>.Default.Equals(Big_Rotation_Step, this.Big_Rotation_Step)) && (EqualityComparer<T>.Default.Equals(Smaller_Rotation_Step, this.Smaller_Rotation_Step)) && (Gizmo_Size == this.Gizmo_Size) && (Right_Button_Pressed == this.Right_Button_Pressed)))
			{
				newState = new GizmoControlsState_R<T4, T3, T2, T>(this);
				newState.Mouse_Position = Mouse_Position;
				newState.Left_Button_Pressed = Left_Button_Pressed;
				newState.Mode_Selection_Pressed = Mode_Selection_Pressed;
				newState.Uniform_Scaling = Uniform_Scaling;
				newState.Nudge = Nudge;
				newState.Nudge_Offset = Nudge_Offset;
				newState.Small_Rotation_Step = Small_Rotation_Step;
				newState.Big_Rotation_Step = Big_Rotation_Step;
				newState.Smaller_Rotation_Step = Smaller_Rotation_Step;
				newState.Gizmo_Size = Gizmo_Size;
				newState.Right_Button_Pressed = Right_Button_Pressed;
			}
			return newState;
		}
		
		/// <summary>
		/// Maps an exact field name to its boxed value; comparison is ordinal and case-sensitive,
		/// so a display name such as "Gizmo Size" or any unknown key falls through to null.
		/// </summary>
		protected override object __ReadProperty__(string key)
		{
			if (key == "Mouse_Position") return Mouse_Position;
			if (key == "Left_Button_Pressed") return Left_Button_Pressed;
			if (key == "Mode_Selection_Pressed") return Mode_Selection_Pressed;
			if (key == "Uniform_Scaling") return Uniform_Scaling;
			if (key == "Nudge") return Nudge;
			if (key == "Nudge_Offset") return Nudge_Offset;
			if (key == "Small_Rotation_Step") return Small_Rotation_Step;
			if (key == "Big_Rotation_Step") return Big_Rotation_Step;
			if (key == "Smaller_Rotation_Step") return Smaller_Rotation_Step;
			if (key == "Gizmo_Size") return Gizmo_Size;
			if (key == "Right_Button_Pressed") return Right_Button_Pressed;
			
			return null;
		}

        /// <summary>
        /// Fields are public and writable, but neither Join nor __WITH__ writes to an existing
        /// instance; assigning them directly changes the instance other holders still reference.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "NRliNPvtBmuPqyPa5dGtSO"), VL.Core.Import.Name("Mouse Position")]
        public global::Stride.Core.Mathematics.Vector2 Mouse_Position;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "DsSEX74xq61PrkuWMwo4Du"), VL.Core.Import.Name("Left Button Pressed")]
        public bool Left_Button_Pressed;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "E9aZXgtfP5rOZczDbnkzx7"), VL.Core.Import.Name("Mode Selection Pressed")]
        public bool Mode_Selection_Pressed;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "L3OtBnMnAgnLcpe5qKYE9O"), VL.Core.Import.Name("Uniform Scaling")]
        public bool Uniform_Scaling;
        
        /// <summary>
        /// The only field without a display Name attribute; its key in __With__ and
        /// __ReadProperty__ is still the field name.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "MQcw1Ojnx14LDLTCpjvTyD")]
        public bool Nudge;
        
        /// <summary>
        /// Typed by T4 and compared through EqualityComparer&lt;T4&gt;.Default in both change
        /// checks.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "GB5pV3yIW6kNBJlM3peC1L"), VL.Core.Import.Name("Nudge Offset")]
        public T4 Nudge_Offset;
        
        /// <summary>
        /// The three rotation steps each use their own type parameter (T3, T and T2), so they may
        /// differ in type from one another.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "SBI18ZS5AreO7kpfDx9Zjr"), VL.Core.Import.Name("Small Rotation Step")]
        public T3 Small_Rotation_Step;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "PY8N3JGdR3fOlRq3raYzIU"), VL.Core.Import.Name("Big Rotation Step")]
        public T2 Big_Rotation_Step;
        
        [VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "UkeSlFFZkbGNS0h7G2IGtP"), VL.Core.Import.Name("Smaller Rotation Step")]
        public T Smaller_Rotation_Step;
        
        /// <summary>
        /// Compared with float ==, so 0 and -0 count as equal while NaN never matches.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "KhKulrmkQgnQBvppKG4kqh"), VL.Core.Import.Name("Gizmo Size")]
        public float Gizmo_Size;
        
        /// <summary>
        /// Declared last, so it is the last argument of __WITH__ but the fourth input of Join.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "UkmmXsBghGFMCsgR01w34Y", PersistentId = "OhtMKLvJuDILW7pL3bQCzq"), VL.Core.Import.Name("Right Button Pressed")]
        public bool Right_Button_Pressed;
	}
}
