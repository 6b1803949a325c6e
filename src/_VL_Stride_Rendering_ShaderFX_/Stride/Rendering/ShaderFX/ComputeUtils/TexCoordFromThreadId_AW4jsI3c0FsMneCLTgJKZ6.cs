/*
 * Turns a Vector2 Size input into a shader-graph variable by wrapping Size as the named
 * composition "TexSize" and passing it to the compute node that is looked up by the shader name
 * "TexCoordFromThreadId". Update compares each incoming Size with the one held by a cache manager.
 * It rebuilds the composition spread and the compute node only when Size differs, and otherwise
 * returns the cached output. The cache, with the composition spread stored as its state, lives on
 * the node; in an immutable context a change yields a copy of the node rather than a mutation.
 * Create or CreateDefault resets the cache before Update runs, and Dispose releases it.
 */
using System;
using System.Collections.Generic;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.AppServices.CompilerServices.Intrinsics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Model;

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.ComputeUtils
{
	[System.Serializable]
	[Element(TracingId = 343614u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "AW4jsI3c0FsMneCLTgJKZ6", Name = "TexCoordFromThreadId")]
	[Name("TexCoordFromThreadId")]
	[Smell(SymbolSmell.Internal)]
	public sealed class TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6 : VL.Core.PatchedObject, IDisposable
	{
		#region Construction
		
		[CreateNew]
		[Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "RKYCyNPRXjiP06epNRrt7m", Name = "Create")]
		[Smell(SymbolSmell.Internal | SymbolSmell.Hidden)]
		[return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
		public static TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6 Create([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)]VL.Core.NodeContext Node_Context)
		{
			var node = new TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6(Node_Context, NewIdentity());
			return node.__Create__(Node_Context);
		}
		
		[CreateDefault]
		[Element(Name = "CreateDefault")]
		[Smell(SymbolSmell.Internal | SymbolSmell.Hidden)]
		[return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
		public static TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6 CreateDefault()
		{
			var node = new TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6(VL.Core.NodeContext.Default, NewIdentity());
			return node.__CreateDefault__();
		}
		
		#endregion Construction
		
		#region Update
		
		[Element(DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "A06pYgumClUMxQbRkMOlXd", Name = "Update")]
		[Smell(SymbolSmell.Internal | SymbolSmell.Hidden)]
		[return: Pin("State Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
		public TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6 Update([Pin("Size", PinVisibility.Visible, false, PinGroupKind.None, 0)]VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2> Size_In, [Pin("Output", PinVisibility.Visible, false, PinGroupKind.None, 0)]out VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2> Output_Out)
		{
			var id_Context = __GetContext__();
			// id_VarId stays 0, so the rebuild branch below is taken only when InputsChanged
			// reports a Size different from the cached one.
			var id_VarId = 0;
			// With this false, earlier outputs are not disposed before a rebuild replaces them.
			var id_DisposeOutputs = false;
			var id_cache = ResultCache;
			if (id_cache is null)
			{
				// The first call seeds a new cache whose initial output tuple holds a null SetVar.
				id_cache = new CacheManager<System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2>>, System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2>>>(System.ValueTuple.Create<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2>>(null));
			}
			// Size is packed into a one-element tuple so the cache can compare it with the
			// previous input.
			var id_cacheInput = System.ValueTuple.Create(Size_In);
			var id_cacheOutput = id_cache.Outputs;
			if (id_VarId != 0 || id_cache.InputsChanged(id_cacheInput))
			{
				if (id_DisposeOutputs)
				{
					id_cache.DisposeOutputs();
				}
				// Restores the UpdateState kept in the cache; when there is none, a new one starts
				// with a default composition spread.
				var id_state = CompilationHelper.Restore<UpdateState>(id_cache.State, id_Context);
				if (id_state is null) { id_state = new UpdateState() { CompositionPinGroup = default }; }
				VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2> resultVar;
				VL.Stride.Shaders.ShaderFX.GenericComputeNode<global::Stride.Core.Mathematics.Vector2> computeNode;
				var shaderName = __slot_JyrXmLIiEAgLNxTTd8DV5l;
				var compositionName = __slot_Fsf6LWdCmpFNinDVPid78N;
				var defaultValue = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
				System.Collections.Generic.KeyValuePair<string, global::Stride.Rendering.Materials.IComputeNode> composition;
				// Pairs the composition name "TexSize" with the Size variable, passing a default
				// Vector2 as the default value.
				_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.Variables._Operations_.CreateComposition<global::Stride.Core.Mathematics.Vector2>(compositionName, Size_In, defaultValue, out composition);
				// The builder takes the spread from the previous rebuild as its basis and receives
				// exactly one entry, so compositions always holds a single pair.
				var compositionBuilder = VL.Core.Utils.CollectionBuilders.GetBuilder<System.Collections.Generic.KeyValuePair<string, global::Stride.Rendering.Materials.IComputeNode>>(id_state.CompositionPinGroup, 1);
				compositionBuilder.Add(composition);
				var compositions = compositionBuilder.Commit();
				// Resolves the shader by name with the single composition, producing the output
				// variable; the compute node out value is not stored anywhere.
				_VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.GenericComputeNode._Operations_.ByName<global::Stride.Core.Mathematics.Vector2>(shaderName, compositions, out resultVar, out computeNode);
				// In an immutable context, the state is copied only when the committed spread
				// differs from the stored one, so the restored instance is never mutated.
				if (__GetContext__().IsImmutable)
				{
					id_state = !EqualityComparer<VL.Lib.Collections.Spread<System.Collections.Generic.KeyValuePair<string, global::Stride.Rendering.Materials.IComputeNode>>>.Default.Equals(compositions, id_state.CompositionPinGroup) ? new UpdateState(id_state) { CompositionPinGroup = compositions } : id_state;
				}
				else
				{
					id_state.CompositionPinGroup = compositions;
				}
				id_cacheOutput = System.ValueTuple.Create(resultVar);
				// Stores the new input, state and output; the cache instance returned by Update is
				// the one kept from here on.
				id_cache = id_cache.Update(id_cacheInput, id_Context.IsImmutable, id_DisposeOutputs, id_state, id_cacheOutput);
			}
			else
			{
				// Input unchanged: only the input is recorded, and id_cacheOutput still holds the
				// outputs read from the cache above.
				id_cache.Update(id_cacheInput, id_Context.IsImmutable, id_DisposeOutputs);
			}
			var id_Output = id_cacheOutput.Item1;
			Output_Out = id_Output;
			var id_nodeOutput = this;
			if (__GetContext__().IsImmutable)
			{
				// In an immutable context, a new node carrying the new cache is returned only when
				// the cache object changed; otherwise the same node is returned.
				id_nodeOutput = !EqualityComparer<CacheManager<System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2>>, System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2>>>>.Default.Equals(id_cache, ResultCache) ? new TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6(this) { ResultCache = id_cache } : id_nodeOutput;
			}
			else
			{
				ResultCache = id_cache;
			}
			return id_nodeOutput;
		}
		
		#endregion Update
		
		[Smell(SymbolSmell.Internal | SymbolSmell.Hidden)]
		[return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
		public TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6 __Create__([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)]VL.Core.NodeContext Node_Context)
		{
			// Throws InsufficientExecutionStackException when too little stack remains, rather
			// than overflowing during deeply nested creation.
			System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
			
			var node = this;
			// A null cache makes the next Update create a fresh cache manager and rebuild.
			ResultCache = null;
			return node;
		}
		
		[Smell(SymbolSmell.Internal | SymbolSmell.Hidden)]
		[return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
		public TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6 __CreateDefault__()
		{
			var Node_Context = VL.Core.NodeContext.Default;
			var node = this;
			ResultCache = null;
			return node;
		}
		
		#region Disposing
		public void Dispose()
		{
			var id_Context = __GetContext__();
			try
			{
			}
			finally
			{
				// Releases the cache field together with the state and outputs it holds.
				CompilationHelper.ShieldedDisposeForManagedFields(ResultCache);
			}
		}
		void IDisposable.Dispose()
		{
			// Makes this node's service registry current only when none is current, so disposal
			// runs with services available.
			using (__GetServiceRegistry__().MakeCurrentIfNone())
			{
				Dispose();
			}
		}
		#endregion
		
		#region Constructors
		
		public TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6() : base() {}
		
		public TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6(VL.Core.NodeContext context, uint identity) : base(context, identity)
		{
		}
		public TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6(TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6 other) : base(other)
		{
			// The copy shares the cache reference; the immutable paths then replace the cache on
			// the copy.
			ResultCache = other.ResultCache;
		}
		#endregion Constructors
		#region With
		
		protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
		{
			// Takes the value under the cache's key when present and keeps the current cache
			// otherwise, then applies it through __WITH__.
			return __WITH__
			(
				CompilationHelper.GetValueOrExisting(values, "__cache_RDsjwsYnlirLVieFmqdzvH", ref ResultCache)
			);
		}
		
		internal TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6 __WITH__(CacheManager<System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2>>, System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2>>> resultCache)
		{
			var id_nodeOutput = this;
			if (__GetContext__().IsImmutable)
			{
				// Follows the same rule as Update: copy only when the cache object differs, mutate
				// in place when the context is mutable.
				id_nodeOutput = !EqualityComparer<CacheManager<System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2>>, System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2>>>>.Default.Equals(resultCache, this.ResultCache) ? new TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6(this) { ResultCache = resultCache } : id_nodeOutput;
			}
			else
			{
				this.ResultCache = resultCache;
			}
			return id_nodeOutput;
		}
		#endregion With
		[Element(TracingId = 343619u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "RDsjwsYnlirLVieFmqdzvH", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
		public CacheManager<System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2>>, System.ValueTuple<VL.Stride.Shaders.ShaderFX.SetVar<global::Stride.Core.Mathematics.Vector2>>> ResultCache;
		/// <summary>
		/// Carries the composition spread from one rebuild to the next inside the cache; the copy
		/// constructor serves the immutable path in Update.
		/// </summary>
		[System.Serializable]
		private sealed class UpdateState : System.IDisposable
		{
			[Element(IsAutoGenerated = true)]
			public VL.Lib.Collections.Spread<System.Collections.Generic.KeyValuePair<string, global::Stride.Rendering.Materials.IComputeNode>> CompositionPinGroup;
			public UpdateState() {}
			public UpdateState(TexCoordFromThreadId_AW4jsI3c0FsMneCLTgJKZ6.UpdateState other)
			{
				CompositionPinGroup = other.CompositionPinGroup;
			}
			void System.IDisposable.Dispose() {}
		}
		
		/// <summary>
		/// Shader name used to look up the compute node.
		/// </summary>
		[Element(TracingId = 343649u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "JyrXmLIiEAgLNxTTd8DV5l", Name = "__slot_JyrXmLIiEAgLNxTTd8DV5l")]
		public static string __slot_JyrXmLIiEAgLNxTTd8DV5l = "TexCoordFromThreadId";
		/// <summary>
		/// Name under which Size is registered as a composition.
		/// </summary>
		[Element(TracingId = 343634u, DocumentId = "IeOwK5mcmYGQCVIub1SUlp", PersistentId = "Fsf6LWdCmpFNinDVPid78N", Name = "__slot_Fsf6LWdCmpFNinDVPid78N")]
		public static string __slot_Fsf6LWdCmpFNinDVPid78N = "TexSize";
	}
}
