/*
 * Defines a VL node type with no fields of its own. Instances are built through Create or
 * CreateDefault, which pair a node context with a fresh identity and then run a second setup step
 * that returns the same instance. Update, Dispose and the with-style copy have no state to change,
 * so each returns or finishes on the existing instance. The explicit IDisposable path runs the
 * public Dispose inside a scope taken from this object's service registry.
 */
namespace _VL_Stride_Rendering_TextureFX_.__auto
{
	[System.Serializable]
	[VL.AppServices.CompilerServices.ElementAttribute(TracingId = 335622u, DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "U6vd7MA9h1ZQcPz63aoyUC", Name = "VL.Stride.Rendering.TextureFXApplication")]
	[VL.Core.CompilerServices.NameAttribute("VL.Stride.Rendering.TextureFXApplication")]
	[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell.RequiresPluginSupport | VL.Core.SymbolSmell.IsPublic))]
	[VL.Core.CompilerServices.CategoryAttribute("Stride.Textures")]
	public sealed class VL_Stride_Rendering_TextureFXApplication_U6vd7MA9h1ZQcPz63aoyUC : VL.Core.PatchedObject, System.IDisposable
	{
		[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell.RequiresPluginSupport | VL.Core.SymbolSmell.IsPublic))]
		[VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "ED0ekQdQRLPPVGWDt0Pbin", Name = "Create")]
		[VL.Core.CompilerServices.CreateNewAttribute]
		[return: VL.Core.CompilerServices.PinAttribute("Output", visibility: VL.Model.PinVisibility.Visible, isVisible: true)]
		public static VL_Stride_Rendering_TextureFXApplication_U6vd7MA9h1ZQcPz63aoyUC @Create([VL.Core.CompilerServices.PinAttribute("Node Context", visibility: VL.Model.PinVisibility.Hidden, isVisible: false)]
		VL.Core.NodeContext Node_Context)
		{
			// Construction happens in two steps: the constructor only passes the context and a new
			// identity to the PatchedObject base, and __Create__ then finishes setup on that
			// instance.
			var instance = new VL_Stride_Rendering_TextureFXApplication_U6vd7MA9h1ZQcPz63aoyUC(Node_Context, NewIdentity());
			return instance.@__Create__(@Node_Context);
		}
		
		[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell.RequiresPluginSupport | VL.Core.SymbolSmell.IsPublic))]
		[VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
		[VL.Core.CompilerServices.CreateDefaultAttribute]
		[return: VL.Core.CompilerServices.PinAttribute("Output", visibility: VL.Model.PinVisibility.Visible, isVisible: true)]
		public static VL_Stride_Rendering_TextureFXApplication_U6vd7MA9h1ZQcPz63aoyUC @CreateDefault()
		{
			// This follows the same two-step pattern as Create, but uses the default node context
			// because no context pin is supplied.
			var instance = new VL_Stride_Rendering_TextureFXApplication_U6vd7MA9h1ZQcPz63aoyUC(VL.Core.NodeContext.Default, NewIdentity());
			return instance.@__CreateDefault__();
		}
		
		[VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "BzGvoB2aLhzP7WO4jVw5sI", PersistentId = "JlO8y7b4gHIOo8TfykiYNV", Name = "Update")]
		[return: VL.Core.CompilerServices.PinAttribute("Output", visibility: VL.Model.PinVisibility.Visible, isVisible: true)]
		[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell.RequiresPluginSupport | VL.Core.SymbolSmell.IsPublic))]
		
		public VL_Stride_Rendering_TextureFXApplication_U6vd7MA9h1ZQcPz63aoyUC @Update()
		{
			// The context is fetched, but the method returns nothing except the instance itself,
			// so a caller chaining Update always gets this object back.
			var context = __GetContext__();
			return this;
		}	
		
		[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell.RequiresPluginSupport | VL.Core.SymbolSmell.IsPublic))]
		
		[return: VL.Core.CompilerServices.PinAttribute("Output", visibility: VL.Model.PinVisibility.Visible, isVisible: true)]
		public VL_Stride_Rendering_TextureFXApplication_U6vd7MA9h1ZQcPz63aoyUC @__Create__([VL.Core.CompilerServices.PinAttribute("Node Context", visibility: VL.Model.PinVisibility.Hidden, isVisible: false)]
		VL.Core.NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException when the stack is close to exhausted,
			// which stops deeply nested creation before it goes further.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			return this;
		}
			
		[VL.Core.CompilerServices.Smell((VL.Core.SymbolSmell.RequiresPluginSupport | VL.Core.SymbolSmell.IsPublic))]
		[return: VL.Core.CompilerServices.PinAttribute("Output", visibility: VL.Model.PinVisibility.Visible, isVisible: true)]
		public VL_Stride_Rendering_TextureFXApplication_U6vd7MA9h1ZQcPz63aoyUC @__CreateDefault__()
		{
			var Node_Context = VL.Core.NodeContext.Default;
			return this;
		}
		
		/// <summary>
		/// This constructor does no setup of its own; the other two forward either a context and
		/// identity or an existing instance to the base.
		/// </summary>
		public VL_Stride_Rendering_TextureFXApplication_U6vd7MA9h1ZQcPz63aoyUC()
		{
		}
		
		public VL_Stride_Rendering_TextureFXApplication_U6vd7MA9h1ZQcPz63aoyUC(VL.Core.NodeContext context, uint identity) : base(context, identity)
		{
		}
		
		public VL_Stride_Rendering_TextureFXApplication_U6vd7MA9h1ZQcPz63aoyUC(VL_Stride_Rendering_TextureFXApplication_U6vd7MA9h1ZQcPz63aoyUC other) : base(other)
		{
		}
		
		public void Dispose() 
		{
			var context = __GetContext__();
		}
		void System.IDisposable.Dispose()
		{
			// The using block ties the handle returned by MakeCurrentIfNone to this one call, so
			// it is disposed as soon as Dispose returns.
			using (var tmp = __GetServiceRegistry__().MakeCurrentIfNone())
			{
				Dispose();
			}
		}
		protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
		{
			// The values dictionary is ignored because there are no fields to overwrite, so a
			// with-copy returns this same instance and not a new one.
			return this.@__WITH__();
		}
		
				
		internal VL_Stride_Rendering_TextureFXApplication_U6vd7MA9h1ZQcPz63aoyUC @__WITH__()
		{
			return this;
		}
		
		
	}
	
	
}
