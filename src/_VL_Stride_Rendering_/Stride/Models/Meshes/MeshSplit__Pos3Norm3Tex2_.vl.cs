/*
 * Reads a Stride mesh's first vertex buffer back from the GPU and splits each vertex into a
 * position, a normal and a UV. It assumes each vertex starts with eight tightly packed 32-bit
 * floats: three for position, three for normal, two for texture coordinates. Update does the
 * readback only when Update_In is true or the CacheManager reports changed inputs. Otherwise it
 * returns the outputs stored from the last run. The index spread and primitive type come from the
 * same mesh's draw data. Create or CreateDefault must run before Update, because they supply the
 * GraphicsContext whose command list the readback uses and they reset the cache to null.
 */
using System;
using System.Reactive.Linq;

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
   /// <summary>
   /// The class is a stateful node. Its two managed fields hold everything kept between Update
   /// calls, and the copy constructor lets immutable node contexts produce a modified copy instead
   /// of changing this instance.
   /// </summary>
   [Serializable]
   [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 348642u, DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "LyiOIAVkJQPL66gywV3ue5", Name = "MeshSplit (Pos3Norm3Tex2)")]
   [VL.Core.CompilerServices.NameAttribute("MeshSplit (Pos3Norm3Tex2)")]
   [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.HasState)]
   public sealed class MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5 : VL.Core.PatchedObject, System.IDisposable
   {
      /// <summary>
      /// Entry point for creating a node inside a running patch. It builds the instance with a
      /// fresh identity, then lets __Create__ attach a GraphicsContext tied to a sub-context of
      /// Node_Context.
      /// </summary>
      [VL.Core.CompilerServices.CreateNewAttribute]
      [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "CrUyjQ7YSmbLIf86lADDi7", Name = "Create")]
      [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.HasState)]
      [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Show, true, VL.Model.PinGroupKind.Normal, 0)]
      public static MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5 Create([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.Normal, 0)] VL.Core.NodeContext Node_Context)
      {
         // The identity from NewIdentity is passed to the base PatchedObject constructor, and
         // Node_Context becomes the context later returned by __GetContext__.
         var result = new MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5(Node_Context, VL.Core.PatchedObject.NewIdentity());
         return result.__Create__(Node_Context);
      }

      /// <summary>
      /// Same as Create but with NodeContext.Default and a default GraphicsContext, for cases where
      /// no real node context exists.
      /// </summary>
      [VL.Core.CompilerServices.CreateDefaultAttribute]
      [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
      [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.HasState)]
      [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Show, true, VL.Model.PinGroupKind.Normal, 0)]
      public static MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5 CreateDefault()
      {
         var result = new MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
         return result.__CreateDefault__();
      }

      /// <summary>
      /// Update_In defaults to true, so the GPU readback runs on every call unless the pin is
      /// turned off. Each call returns either this instance or, in an immutable context where
      /// something changed, a new copy holding the updated fields.
      /// </summary>
      [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "UZtCvHxMJnnOtLca5qCWVh", Name = "Update")]
      [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.HasState)]
      [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Show, true, VL.Model.PinGroupKind.Normal, 0)]
      public MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5 Update([VL.Core.CompilerServices.PinAttribute("Input", VL.Model.PinVisibility.Show, false, VL.Model.PinGroupKind.Normal, 0)] global::Stride.Rendering.Mesh Input_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True", false)] bool Update_In, out VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Positions_Out, out VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Normals_Out, out VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2> UVs_Out, out VL.Lib.Collections.Spread<uint> Indices_Out, out global::Stride.Graphics.PrimitiveType Primitive_Type_Out)
      {
         // The context decides, at several points below, whether state is mutated in place or
         // copied (IsImmutable).
         var nodeContext = this.__GetContext__();
         // gC is the graphics context whose CommandList drives both the vertex readback and
         // GetIndices. graphicsContextNew is stored back into the field at the end of the method.
         var graphicsContextNew = this.GraphicsContext.Update(out var gC);
         var cache = this.__cache_Okf55gMP67OM3otoXTsOhY;
         var wasCreated = false;
         // A null cache only occurs after __Create__ or __CreateDefault__, which set it to null.
         // The fresh CacheManager starts with primitive type 0 and four empty spreads, so a
         // skipped first update still yields empty outputs.
         if (cache is null)
         {
            cache = new VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple, global::System.ValueTuple<global::Stride.Graphics.PrimitiveType, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>, VL.Lib.Collections.Spread<uint>>>(new ValueTuple<global::Stride.Graphics.PrimitiveType, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>, VL.Lib.Collections.Spread<uint>>((global::Stride.Graphics.PrimitiveType)0, _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector3>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector3>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector2>(), _VL_Collections_.Collections.Spread._Operations_.CreateDefault<uint>()));
         }
         var cacheInput = global::System.ValueTuple.Create();
         // These are preset to the previously stored outputs, so the else branch below can return
         // them unchanged without any readback.
         System.ValueTuple<global::Stride.Graphics.PrimitiveType, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>, VL.Lib.Collections.Spread<uint>> _cached_1 = cache.Outputs;
         // The cache key is an empty ValueTuple, so the Update_In pin is the main trigger for
         // recomputing.
         if (Update_In || cache.InputsChanged(cacheInput))
         {
            if (wasCreated)
            {
               cache.DisposeOutputs();
            }
            // State saved by the previous recomputation is restored from the cache. A new
            // NodeState is created when none exists yet.
            var state = VL.AppServices.CompilationHelper.Restore<NodeState>(cache.State, nodeContext);
            if (state is null)
            {
               state = new NodeState();
            }
            // gG is true when a mesh is connected. Without a mesh, the else branch outputs empty
            // spreads and primitive type 0 and leaves the stored SplitOutputs untouched.
            _CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(Input_In, out var gG, out var gH);
            // SplitOutputs holds the spreads from the last readback. They seed the collection
            // builders, so unchanged data can lead to reuse of the same spread instances.
            var cachedSplit = VL.AppServices.CompilationHelper.Restore<SplitOutputs>(state.CachedSplit, nodeContext);
            global::Stride.Graphics.PrimitiveType gO; VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> gP;VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> gQ;VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2> gR;VL.Lib.Collections.Spread<uint> gS;
            if (gG)
            {
               // Only the first readback with a mesh allocates the holder. Later runs reuse it or,
               // in immutable mode, replace it with a copy.
               if (cachedSplit is null)
               {
                  cachedSplit = new SplitOutputs()
                  {
                     Positions = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector3>(),
                     Normals = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector3>(),
                     UVs = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector2>()
                  };
               }
               // Only the mesh's Draw data is used: index buffer, vertex buffer bindings and
               // primitive type. Other mesh properties are not read.
               var _gDraw = Input_In.Draw;
               var _gIndexBuffer = _gDraw.IndexBuffer;
               var _gVertexBuffers = _gDraw.VertexBuffers;
               gO = _gDraw.PrimitiveType;
               // Only the first vertex buffer binding is split. Any further bindings, such as
               // separate streams, are ignored.
               _VL_Collections_.Collections.Sequence._Operations_.FirstOrDefault<global::Stride.Graphics.VertexBufferBinding[], global::Stride.Graphics.VertexBufferBinding>(_gVertexBuffers, default(global::Stride.Graphics.VertexBufferBinding), out var _gVertexBuffers2, out var _gVertexBuffersCur);
               var _gVertexBuffersCurBuffer = _gVertexBuffersCur.Buffer;
               var _gVertexBuffersCurStride = _gVertexBuffersCur.Stride;
               // The vertex count is the buffer size divided by the binding stride, using integer
               // division. For example, 960 bytes with a 32-byte stride gives 30 vertices. Bytes
               // that do not make up a full stride are dropped.
               _CoreLibBasics_.Primitive.Integer32._Operations_.DIV(_gVertexBuffersCurBuffer.SizeInBytes, _gVertexBuffersCurStride, out var _gCommandList);
               var _gCommandList2 = gC.CommandList;
               // This copies the whole vertex buffer from the GPU to the CPU through the command
               // list, which can stall the calling thread. It happens on every update with a mesh
               // connected.
               var _gCommandList3 = _gVertexBuffersCurBuffer.GetData<byte>(_gCommandList2);
               // The capacity hint is 16. Each builder starts from the previous spread of its
               // kind.
               var gTb = VL.Core.Utils.CollectionBuilders.GetBuilder<global::Stride.Core.Mathematics.Vector3>(cachedSplit.Positions, 16);
               var gTi = VL.Core.Utils.CollectionBuilders.GetBuilder<global::Stride.Core.Mathematics.Vector3>(cachedSplit.Normals, 16);
               var gTp = VL.Core.Utils.CollectionBuilders.GetBuilder<global::Stride.Core.Mathematics.Vector2>(cachedSplit.UVs, 16);
               // The finally block commits all three builders even if a read throws, so the
               // outputs are always assigned from whatever the builders hold.
               try
               {
                  // Offsets below are measured from the start of each vertex. With stride 32 and
                  // index 2, the base offset is 64, the position floats sit at 64, 68 and 72, the
                  // normal at 76, 80 and 84, and U and V at 88 and 92.
                  for (int _gIndex = 0; _gIndex < _gCommandList; _gIndex++)
                  {
                     System.Int32 _gBytes = _gIndex;
                     // The base offset is stride times index. Any bytes in a stride beyond the
                     // first 32 are skipped, so extra attributes after the UV do not shift the
                     // reads.
                     _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorMultiply(_gVertexBuffersCurStride, _gBytes, out var _gBytes2);
                     _CoreLibBasics_.System.BitsAndBytes._Operations_.ToFloat32(_gCommandList3, _gBytes2, out var _gPositionX);
                     var _gBytes3 = 4;
                     _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorPlus(_gBytes2, _gBytes3, out var _gBytes4);
                     _CoreLibBasics_.System.BitsAndBytes._Operations_.ToFloat32(_gCommandList3, _gBytes4, out var _gPositionY);
                     var _gBytes5 = 4;
                     _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorPlus(_gBytes4, _gBytes5, out var _gBytes6);
                     _CoreLibBasics_.System.BitsAndBytes._Operations_.ToFloat32(_gCommandList3, _gBytes6, out var _gPositionZ);
                     _CoreLibBasics_._3D.Vector3._Operations_.Vector_Join(_gPositionX, _gPositionY, _gPositionZ, out var _gPosition);
                     // The normal follows the position directly, starting 12 bytes into the
                     // vertex. The layout is fixed here and not read from the buffer's vertex
                     // declaration.
                     var _gOffset = 4;
                     _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorPlus(_gBytes6, _gOffset, out var _gOffset2);
                     _CoreLibBasics_.System.BitsAndBytes._Operations_.ToFloat32(_gCommandList3, _gOffset2, out var _gNormalX);
                     var _gOffset3 = 4;
                     _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorPlus(_gOffset2, _gOffset3, out var _gOffset4);
                     _CoreLibBasics_.System.BitsAndBytes._Operations_.ToFloat32(_gCommandList3, _gOffset4, out var _gNormalY);
                     var _gOffset5 = 4;
                     _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorPlus(_gOffset4, _gOffset5, out var _gOffset6);
                     _CoreLibBasics_.System.BitsAndBytes._Operations_.ToFloat32(_gCommandList3, _gOffset6, out var _gNormalZ);
                     _CoreLibBasics_._3D.Vector3._Operations_.Vector_Join(_gNormalX, _gNormalY, _gNormalZ, out var _gNormal);
                     // UV starts 24 bytes into the vertex, with U and V four bytes apart.
                     var _gOffset7 = 4;
                     _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorPlus(_gOffset6, _gOffset7, out var _gOffset8);
                     _CoreLibBasics_.System.BitsAndBytes._Operations_.ToFloat32(_gCommandList3, _gOffset8, out var _gU);
                     var _gOffset9 = 4;
                     _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorPlus(_gOffset8, _gOffset9, out var _gOffset10);
                     _CoreLibBasics_.System.BitsAndBytes._Operations_.ToFloat32(_gCommandList3, _gOffset10, out var _gV);
                     _CoreLibBasics_._2D.Vector2._Operations_.Vector_Join(_gU, _gV, out var _gUV);
                     // The three spreads grow together, so the position, normal and UV at the same
                     // index belong to the same vertex.
                     gTb.Add(_gPosition);
                     gTi.Add(_gNormal);
                     gTp.Add(_gUV);
                  }
               }
               finally
               {
                  // Commit turns each builder into the spread that becomes the output and the new
                  // cached value.
                  gP = gTb.Commit();
                  gQ = gTi.Commit();
                  gR = gTp.Commit();
               }
               // Indices come from the helper GetIndices, using the same command list as the
               // vertex readback. They are not cached in SplitOutputs.
               _Operations_.GetIndices(_gIndexBuffer, _gCommandList2, out var _gIndices);
               gS = _gIndices;
               // In immutable mode the shared holder is never modified. A new SplitOutputs is made
               // only when a committed spread differs from the stored one by default equality.
               if (nodeContext.IsImmutable)
               {
                  var _def0 = cachedSplit;
                  if (global::System.Collections.Generic.EqualityComparer<VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>.Default.Equals(gP, cachedSplit.Positions) && global::System.Collections.Generic.EqualityComparer<VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>>.Default.Equals(gQ, cachedSplit.Normals) && global::System.Collections.Generic.EqualityComparer<VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>>.Default.Equals(gR, cachedSplit.UVs))
                  {
                     _def0 = cachedSplit;
                  }
                  else
                  {
                     _def0 = new SplitOutputs(cachedSplit);
                     _def0.Positions = gP;
                     _def0.Normals = gQ;
                     _def0.UVs = gR;
                  }
                  cachedSplit = _def0;
               }
               else
               {
                  // In mutable mode the same holder is updated in place, so the state keeps
                  // referring to it.
                  cachedSplit.Positions = gP;
                  cachedSplit.Normals = gQ;
                  cachedSplit.UVs = gR;
               }
            }
            else
            {
               // With no mesh connected, the outputs are fresh empty spreads and primitive type 0.
               gO = (global::Stride.Graphics.PrimitiveType)0;
               gP = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector3>();
               gQ = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector3>();
               gR = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::Stride.Core.Mathematics.Vector2>();
               gS = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<uint>();
            }
            // The same copy-on-change rule applies to NodeState. A new NodeState is created only
            // if CachedSplit now refers to a different object.
            if (nodeContext.IsImmutable)
            {
               var _def0 = state;
               if (global::System.Collections.Generic.EqualityComparer<object>.Default.Equals(cachedSplit, state.CachedSplit))
               {
                  _def0 = state;
               }
               else
               {
                  _def0 = new NodeState(state);
                  _def0.CachedSplit = cachedSplit;
               }
               state = _def0;
            }
            else
            {
               state.CachedSplit = cachedSplit;
            }
            // The tuple order (primitive type, positions, normals, UVs, indices) must match the
            // CacheManager's output type and the Item1 to Item5 reads below.
            _cached_1 = new ValueTuple<global::Stride.Graphics.PrimitiveType, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>, VL.Lib.Collections.Spread<uint>>
            (
               gO,
               gP,
               gQ,
               gR,
               gS
            );
            // The new state and outputs are stored in the cache. The returned manager may differ
            // from the old one, which matters for the immutable check at the end.
            cache = cache.Update(cacheInput, nodeContext.IsImmutable, wasCreated, state, _cached_1);
         }
         else
         {
            // When nothing triggers a recompute, the manager is still updated with the same key
            // but no new state, and the outputs read at the start are used.
            cache.Update(cacheInput, nodeContext.IsImmutable, wasCreated);
         }
         // The out pins are filled from one tuple, so all five outputs always come from the same
         // run.
         var _gv = _cached_1;
         global::Stride.Graphics.PrimitiveType _gPrimitiveType = _gv.Item1;
         VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> _gPositions = _gv.Item2;
         VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> _gNormals = _gv.Item3;
         VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2> _gUVs = _gv.Item4;
         VL.Lib.Collections.Spread<uint> _gIndices2 = _gv.Item5;
         Positions_Out = _gPositions;
         Normals_Out = _gNormals;
         UVs_Out = _gUVs;
         Indices_Out = _gIndices2;
         Primitive_Type_Out = _gPrimitiveType;
         var __this___def0 = this;
         // The node follows the same immutable pattern. This instance is returned if neither the
         // graphics context nor the cache manager changed; otherwise a copy carries the new
         // values.
         if (nodeContext.IsImmutable)
         {
            var _def0 = __this___def0;
            if (global::System.Collections.Generic.EqualityComparer<_VL_Stride_Graphics_.Stride.Utils.GraphicsContext_LZGVLOdpi83QS6XklGOZVK>.Default.Equals(graphicsContextNew, this.GraphicsContext) && global::System.Collections.Generic.EqualityComparer<VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple, global::System.ValueTuple<global::Stride.Graphics.PrimitiveType, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>, VL.Lib.Collections.Spread<uint>>>>.Default.Equals(cache, this.__cache_Okf55gMP67OM3otoXTsOhY))
            {
               _def0 = __this___def0;
            }
            else
            {
               _def0 = new MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5(this);
               _def0.GraphicsContext = graphicsContextNew;
               _def0.__cache_Okf55gMP67OM3otoXTsOhY = cache;
            }
            __this___def0 = _def0;
         }
         else
         {
            this.GraphicsContext = graphicsContextNew;
            this.__cache_Okf55gMP67OM3otoXTsOhY = cache;
         }
         return __this___def0;
      }

      /// <summary>
      /// This is the second phase of Create. It runs on an instance that has already been
      /// constructed, and callers use the instance it returns.
      /// </summary>
      [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.HasState)]
      [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Show, true, VL.Model.PinGroupKind.Normal, 0)]
      public MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5 __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", VL.Model.PinVisibility.Hidden, false, VL.Model.PinGroupKind.Normal, 0)] VL.Core.NodeContext Node_Context)
      {
        // This throws when the stack is nearly exhausted, which stops deep nesting of node
        // creation before it overflows the stack.
        global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
         // The sub-context uses the GraphicsContext element's document id, persistent id and
         // tracing id, which match the ElementAttribute on the field.
         var gGraphicsContext = _VL_Stride_Graphics_.Stride.Utils.GraphicsContext_LZGVLOdpi83QS6XklGOZVK.Create(Node_Context.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", "Cdp44yRn9LdK8EEV1SVYQa", 348646u));
         var __this___def0 = this;
         __this___def0.GraphicsContext = gGraphicsContext;
         // A null cache makes the first Update build a new CacheManager with empty defaults.
         __this___def0.__cache_Okf55gMP67OM3otoXTsOhY = null;
         return __this___def0;
      }

      /// <summary>
      /// Same setup as __Create__, but with a default GraphicsContext and no sub-context or stack
      /// check.
      /// </summary>
      [VL.Core.CompilerServices.SmellAttribute(VL.Core.SymbolSmell.HasState)]
      [return: VL.Core.CompilerServices.PinAttribute("Output", VL.Model.PinVisibility.Show, true, VL.Model.PinGroupKind.Normal, 0)]
      public MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5 __CreateDefault__()
      {
         var gGraphicsContext = _VL_Stride_Graphics_.Stride.Utils.GraphicsContext_LZGVLOdpi83QS6XklGOZVK.CreateDefault();
         var __this___def0 = this;
         __this___def0.GraphicsContext = gGraphicsContext;
         __this___def0.__cache_Okf55gMP67OM3otoXTsOhY = null;
         return __this___def0;
      }

      /// <summary>
      /// The parameterless constructor leaves both fields null, so one of the create paths has to
      /// run before Update.
      /// </summary>
      public MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5() { }
      public MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5(VL.Core.NodeContext context, uint identity) : base(context, identity) { }
      /// <summary>
      /// The copy is shallow: the new instance shares the GraphicsContext and the cache manager
      /// with the original until the caller replaces them.
      /// </summary>
      public MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5(MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5 other) : base(other)
      {
         GraphicsContext = other.GraphicsContext;
         __cache_Okf55gMP67OM3otoXTsOhY = other.__cache_Okf55gMP67OM3otoXTsOhY;
      }

      /// <summary>
      /// Provides the command list for GPU readbacks. It is disposed together with the node.
      /// </summary>
      [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 348646u, DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "Cdp44yRn9LdK8EEV1SVYQa", Name = "GraphicsContext", IsManaged = true, IsAutoGenerated = true)]
      public _VL_Stride_Graphics_.Stride.Utils.GraphicsContext_LZGVLOdpi83QS6XklGOZVK GraphicsContext;
      /// <summary>
      /// Holds the last outputs and the NodeState between updates. It is null until the first
      /// Update.
      /// </summary>
      [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 348668u, DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "Okf55gMP67OM3otoXTsOhY", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
      public VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple, global::System.ValueTuple<global::Stride.Graphics.PrimitiveType, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>, VL.Lib.Collections.Spread<uint>>> __cache_Okf55gMP67OM3otoXTsOhY;
      /// <summary>
      /// State kept between recomputations. CachedSplit is typed as object and is restored to
      /// SplitOutputs through CompilationHelper.Restore.
      /// </summary>
      [Serializable]
      private sealed class NodeState : System.IDisposable
      {
         /// <summary>
         /// This is null until the first readback with a mesh connected, and it stays as it was
         /// while no mesh is connected.
         /// </summary>
         [VL.AppServices.CompilerServices.ElementAttribute(IsManaged = true, IsAutoGenerated = true)]
         public object CachedSplit;
         public NodeState() { }
         public NodeState(NodeState other)
         {
            CachedSplit = other.CachedSplit;
         }
         /// <summary>
         /// Disposing the state passes its held SplitOutputs to the shielded dispose helper.
         /// </summary>
         void global::System.IDisposable.Dispose()
         {
               VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(CachedSplit);
         }
      }
      /// <summary>
      /// Holds the three committed spreads from the last readback. It is also used to seed the
      /// builders on the next run.
      /// </summary>
      [Serializable]
      private sealed class SplitOutputs : System.IDisposable
      {
         [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
         public VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Positions;
         [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
         public VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3> Normals;
         [VL.AppServices.CompilerServices.ElementAttribute(IsAutoGenerated = true)]
         public VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2> UVs;
         /// <summary>
         /// The parameterless constructor leaves all three spreads null. Update always fills them
         /// with empty spreads when it creates the holder.
         /// </summary>
         public SplitOutputs() { }
         public SplitOutputs(SplitOutputs other)
         {
            Positions = other.Positions;
            Normals = other.Normals;
            UVs = other.UVs;
         }
         void global::System.IDisposable.Dispose()
         {
         }
      }
      /// <summary>
      /// Disposal through the interface makes the node's service registry current if none is, for
      /// the duration of the public Dispose.
      /// </summary>
      void global::System.IDisposable.Dispose()
      {
         using (var subscription = this.__GetServiceRegistry__().MakeCurrentIfNone())
         {
            Dispose();
         }
      }
      /// <summary>
      /// Only the two managed fields are disposed, each through the shielded helper, inside a
      /// finally block.
      /// </summary>
      public void Dispose()
      {
         var nodeContext = this.__GetContext__();
         try { }
         finally
         {
               VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(GraphicsContext);
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_Okf55gMP67OM3otoXTsOhY);
         }
      }
      /// <summary>
      /// Sets both fields under the same immutable rule as the end of Update. A copy is made only
      /// when a value actually differs from the current field.
      /// </summary>
      internal MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5 __WITH__(_VL_Stride_Graphics_.Stride.Utils.GraphicsContext_LZGVLOdpi83QS6XklGOZVK graphicsContext, VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple, global::System.ValueTuple<global::Stride.Graphics.PrimitiveType, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>, VL.Lib.Collections.Spread<uint>>> cache)
      {
         var __this___def0 = this;
         if (this.__GetContext__().IsImmutable)
         {
            var _def0 = __this___def0;
            if (global::System.Collections.Generic.EqualityComparer<_VL_Stride_Graphics_.Stride.Utils.GraphicsContext_LZGVLOdpi83QS6XklGOZVK>.Default.Equals(graphicsContext, this.GraphicsContext) && global::System.Collections.Generic.EqualityComparer<VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple, global::System.ValueTuple<global::Stride.Graphics.PrimitiveType, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>, VL.Lib.Collections.Spread<uint>>>>.Default.Equals(cache, this.__cache_Okf55gMP67OM3otoXTsOhY))
            {
               _def0 = __this___def0;
            }
            else
            {
               _def0 = new MeshSplit_Pos3Norm3Tex2_LyiOIAVkJQPL66gywV3ue5(this);
               _def0.GraphicsContext = graphicsContext;
               _def0.__cache_Okf55gMP67OM3otoXTsOhY = cache;
            }
            __this___def0 = _def0;
         }
         else
         {
            this.GraphicsContext = graphicsContext;
            this.__cache_Okf55gMP67OM3otoXTsOhY = cache;
         }
         return __this___def0;
      }

      /// <summary>
      /// Builds an instance from named values. Each field takes the dictionary entry under its key,
      /// or keeps its current value when the key is absent, and the result goes through __WITH__.
      /// </summary>
      protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values) 
      {
         // The keys are fixed strings tied to the element ids. The graphics context uses the
         // "__p_" prefixed id, and the cache uses the field's own name.
         return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting<_VL_Stride_Graphics_.Stride.Utils.GraphicsContext_LZGVLOdpi83QS6XklGOZVK>(values, "__p_Cdp44yRn9LdK8EEV1SVYQa", ref GraphicsContext), VL.AppServices.CompilationHelper.GetValueOrExisting<VL.AppServices.CompilerServices.Intrinsics.CacheManager<global::System.ValueTuple, global::System.ValueTuple<global::Stride.Graphics.PrimitiveType, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector3>, VL.Lib.Collections.Spread<global::Stride.Core.Mathematics.Vector2>, VL.Lib.Collections.Spread<uint>>>>(values, "__cache_Okf55gMP67OM3otoXTsOhY", ref __cache_Okf55gMP67OM3otoXTsOhY));
      }
   }
}
