/*
 * Defines an object type with no fields of its own, holding only the context and identity kept by
 * the PatchedObject base. Create and CreateDefault each build a new instance with a fresh
 * identity, then run an initializer that returns that same instance. Update and __WITH__ also
 * return the current instance unchanged. The explicit IDisposable path makes the object's service
 * registry current before it calls the public Dispose.
 */
#pragma warning disable 1591

namespace _VL_Stride_Engine_.__auto
{
	[System.Serializable]
	[VL.AppServices.CompilerServices.Element(TracingId=368967u,DocumentId="UFzEbZy7D3GNY8xnLUU17p",PersistentId="OfoGgjpFBuQOO6WH36N2O3",Name="VL.Stride.EngineApplication")]
	[VL.Core.CompilerServices.Category("Stride")]
	[VL.Core.CompilerServices.Name("VL.Stride.EngineApplication")]
	[VL.Core.CompilerServices.Smell(VL.Core.SymbolSmell.Internal)]
	public sealed class VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3 : VL.Core.PatchedObject, System.IDisposable
	{
		[VL.Core.CompilerServices.CreateNew]
		[VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p",PersistentId="HDpov78CckKNPOqvhKW1cX",Name="Create")]
		[VL.Core.CompilerServices.Smell(VL.Core.SymbolSmell.Internal)]
		[return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
		public static _VL_Stride_Engine_.__auto.VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3 Create
		(
			[VL.Core.CompilerServices.Pin("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)]
			VL.Core.NodeContext Node_Context
		)
		{
			// The base context and identity are set here, before __Create__ runs, so the
			// initializer gets a fully constructed object.
			var _ = new _VL_Stride_Engine_.__auto.VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3(Node_Context, VL.Core.PatchedObject.NewIdentity());
			return _.__Create__(Node_Context);
		}
		
		[VL.Core.CompilerServices.CreateDefault]
		[VL.AppServices.CompilerServices.Element(Name="CreateDefault")]
		[VL.Core.CompilerServices.Smell(VL.Core.SymbolSmell.Internal)]
		[return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
		public static _VL_Stride_Engine_.__auto.VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3 CreateDefault
		(
		) => 
			new _VL_Stride_Engine_.__auto.VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity()).__CreateDefault__();
		
		[VL.AppServices.CompilerServices.Element(DocumentId="UFzEbZy7D3GNY8xnLUU17p",PersistentId="QYOG7A93qgKLIpHiJBZdGB",Name="Update")]
		[VL.Core.CompilerServices.Smell(VL.Core.SymbolSmell.Internal)]
		[return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
		public _VL_Stride_Engine_.__auto.VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3 Update
		(
		)
		{
			// The context is only read and nothing is stored, so repeated calls leave the object
			// unchanged.
			var nodeContext = this.__GetContext__();
			return this;
		}
		
		[VL.Core.CompilerServices.Smell(VL.Core.SymbolSmell.Internal)]
		[return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
		public _VL_Stride_Engine_.__auto.VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3 __Create__
		(
			[VL.Core.CompilerServices.Pin("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.None, 0)]
			VL.Core.NodeContext Node_Context
		)
		{
			// Throws InsufficientExecutionStackException when the stack is nearly used up, so
			// deeply nested creation fails with that exception instead of a stack overflow.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			var @this = this;
			return @this;
		}
		 
		[VL.Core.CompilerServices.Smell(VL.Core.SymbolSmell.Internal)]
		[return: VL.Core.CompilerServices.Pin("Output", VL.Model.PinVisibility.Visible, true, VL.Model.PinGroupKind.None, 0)]
		public _VL_Stride_Engine_.__auto.VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3 __CreateDefault__
		(
		)
		{
			var _ = VL.Core.NodeContext.Default;
			var @this = this;
			return @this;
		}
		
		public void Dispose()
		{
			// No resources are held, so disposing releases nothing.
			var nodeContext = this.__GetContext__();
		}
		
		void System.IDisposable.Dispose()
		{
			// MakeCurrentIfNone makes this object's registry current only when no registry is
			// current already, and the returned handle is disposed when the block exits.
			using (var _ = this.__GetServiceRegistry__().MakeCurrentIfNone())
			{
				Dispose();
			}
		}
		
		public VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3() { }
		
		public VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3(VL.Core.NodeContext context, uint identity) : base(context, identity) { }
		
		public VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3(_VL_Stride_Engine_.__auto.VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3 other) : base(other) { }
		
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object?> values)
		{
			
			// The supplied values are not read: the type has no fields to apply them to, so the
			// current instance is returned.
			return __WITH__();
		}
		 
		internal _VL_Stride_Engine_.__auto.VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3 __WITH__
		(
		)
		{
			
			var @this = this;
			return @this;
		}
	}
}
#pragma warning restore 1591
