/*
 * Defines a field-less patched node type whose operations all return or act on the same instance.
 * Create builds the object with a fresh identity from the given node context and then runs
 * __Create__. CreateDefault does the same with the default node context and then runs
 * __CreateDefault__. Update and Dispose read the context and then return, and __With__ ignores the
 * supplied values, so no call changes any state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;

namespace _VL_Stride_Rendering_ShaderFX_.__auto
{
    [Serializable]
	[VL.Core.CompilerServices.NameAttribute(@"VL.Stride.Rendering.ShaderFXApplication")]
	[VL.Core.CompilerServices.CategoryAttribute(@"Stride")]
	[VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"IeOwK5mcmYGQCVIub1SUlp", Name = @"VL.Stride.Rendering.ShaderFXApplication", TracingId = 356277u, PersistentId = @"U6vd7MA9h1ZQcPz63aoyUC")]
	[VL.Core.CompilerServices.SmellAttribute(SymbolSmell.Internal)]
	public sealed class VL_Stride_Rendering_ShaderFXApplication_U6vd7MA9h1ZQcPz63aoyUC : VL.Core.PatchedObject, IDisposable
	{
		/// <summary>
		/// Explicit disposal first makes the service registry's context current if none is, so the
		/// public Dispose, which reads the context, runs with one available. The using block
		/// disposes the returned handle once Dispose returns.
		/// </summary>
		void IDisposable.Dispose()
		{
			using (var currentContext = __GetServiceRegistry__().MakeCurrentIfNone())
			{
				Dispose();
			}
		}

		[VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"IeOwK5mcmYGQCVIub1SUlp", Name = @"Create", PersistentId = @"ED0ekQdQRLPPVGWDt0Pbin")]
		[VL.Core.CompilerServices.CreateNewAttribute]
		[return: VL.Core.CompilerServices.PinAttribute(Name = @"Output", Visibility = VL.Model.PinVisibility.Visible)]
		[VL.Core.CompilerServices.SmellAttribute(SymbolSmell.Internal)]
		public static VL_Stride_Rendering_ShaderFXApplication_U6vd7MA9h1ZQcPz63aoyUC Create([VL.Core.CompilerServices.PinAttribute(Name = @"Node Context", Visibility = VL.Model.PinVisibility.Hidden)]VL.Core.NodeContext Node_Context)
		{
			var instance = new VL_Stride_Rendering_ShaderFXApplication_U6vd7MA9h1ZQcPz63aoyUC(Node_Context, NewIdentity());
			// The constructor only passes the context and identity to the base class. __Create__
			// then finishes creation and returns the same instance, so callers receive the object
			// built on the line above.
			return instance.__Create__(Node_Context);
		}

		[VL.Core.CompilerServices.CreateDefaultAttribute]
		[VL.AppServices.CompilerServices.ElementAttribute(Name = @"CreateDefault")]
		[return: VL.Core.CompilerServices.PinAttribute(Name = @"Output", Visibility = VL.Model.PinVisibility.Visible)]
		[VL.Core.CompilerServices.SmellAttribute(SymbolSmell.Internal)]
		public static VL_Stride_Rendering_ShaderFXApplication_U6vd7MA9h1ZQcPz63aoyUC CreateDefault()
		{
			var Node_Context = VL.Core.NodeContext.Default;
			var instance = new VL_Stride_Rendering_ShaderFXApplication_U6vd7MA9h1ZQcPz63aoyUC(Node_Context, NewIdentity());
			return instance.__CreateDefault__();
		}

		/// <summary>
		/// The values dictionary is ignored because the type has no settable members, so any call
		/// yields the current instance.
		/// </summary>
		protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
		{
			return __WITH__();
		}

		internal VL_Stride_Rendering_ShaderFXApplication_U6vd7MA9h1ZQcPz63aoyUC __WITH__()
		{
			return this;
		}

		[VL.AppServices.CompilerServices.ElementAttribute(DocumentId = @"IeOwK5mcmYGQCVIub1SUlp", Name = @"Update", PersistentId = @"JlO8y7b4gHIOo8TfykiYNV")]
		[return: VL.Core.CompilerServices.PinAttribute(Name = @"Output", Visibility = VL.Model.PinVisibility.Visible)]
		[VL.Core.CompilerServices.SmellAttribute(SymbolSmell.Internal)]
		public VL_Stride_Rendering_ShaderFXApplication_U6vd7MA9h1ZQcPz63aoyUC Update()
		{
			var __000 = __GetContext__();

			return this;
		}

		[return: VL.Core.CompilerServices.PinAttribute(Name = @"Output", Visibility = VL.Model.PinVisibility.Visible)]
		[VL.Core.CompilerServices.SmellAttribute(SymbolSmell.Internal)]
		public VL_Stride_Rendering_ShaderFXApplication_U6vd7MA9h1ZQcPz63aoyUC __Create__([VL.Core.CompilerServices.PinAttribute(Name = @"Node Context", Visibility = VL.Model.PinVisibility.Hidden)]VL.Core.NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException when too little stack remains, which
			// stops deeply nested creation before it goes on.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			return this;
		}

		[return: VL.Core.CompilerServices.PinAttribute(Name = @"Output", Visibility = VL.Model.PinVisibility.Visible)]
		[VL.Core.CompilerServices.SmellAttribute(SymbolSmell.Internal)]
		public VL_Stride_Rendering_ShaderFXApplication_U6vd7MA9h1ZQcPz63aoyUC __CreateDefault__()
		{
			var Node_Context = VL.Core.NodeContext.Default;
			return this;
		}

		public void Dispose()
		{
			var __000 = __GetContext__();
		}

		public VL_Stride_Rendering_ShaderFXApplication_U6vd7MA9h1ZQcPz63aoyUC()
		{
		}

		/// <summary>
		/// NewIdentity supplies the identity in both factory methods, so each created instance gets
		/// its own.
		/// </summary>
		public VL_Stride_Rendering_ShaderFXApplication_U6vd7MA9h1ZQcPz63aoyUC(VL.Core.NodeContext context, uint identity) : base (context, identity)
		{
		}

		/// <summary>
		/// Copying only goes through the base class, since this type declares no fields of its own
		/// to copy.
		/// </summary>
		public VL_Stride_Rendering_ShaderFXApplication_U6vd7MA9h1ZQcPz63aoyUC(VL_Stride_Rendering_ShaderFXApplication_U6vd7MA9h1ZQcPz63aoyUC other) : base (other)
		{
		}
	}
}
