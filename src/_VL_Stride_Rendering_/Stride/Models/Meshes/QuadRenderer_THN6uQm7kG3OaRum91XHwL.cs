/*
 * Renders one quad through a mesh renderer, and on each frame it picks one of two shader nodes.
 * With a texture connected, it uses a textured constant-color shader fed by an aspect-ratio node
 * that fits the texture into the transformation. With no texture, it uses a plain constant-color
 * shader that takes the transformation as is. Update restores each branch's node bundle from an
 * object slot, creates the bundle on first use and drives its pins. It then pushes the chosen
 * effect, three state descriptions and a plane mesh into the stored mesh renderer. When the node
 * context is immutable, Update and __WITH__ return a clone that carries the new fields; otherwise
 * they overwrite this instance. Dispose releases both slots, the renderer and the plane mesh node.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Lib.Collections;
using VL.Model;

#pragma warning disable 0169
#pragma warning disable 1591
#pragma warning disable 0108
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414
#pragma warning disable 0436
#pragma warning disable 0649
#pragma warning disable 1572
#pragma warning disable 1573

namespace _VL_Stride_Rendering_.Stride.Models.Meshes
{
  /// <summary>
  /// Create and CreateDefault set MeshDrawer and PlaneMeshNode before Update can run; Update
  /// dereferences both fields without checking them.
  /// </summary>
  [System.Serializable]
  [VL.AppServices.CompilerServices.Element(TracingId = 333180u, DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "THN6uQm7kG3OaRum91XHwL", Name = "QuadRenderer")]
  [VL.Core.CompilerServices.Name("QuadRenderer")]
  [VL.Core.CompilerServices.Smell(SymbolSmell.Internal)]
  public sealed class QuadRenderer_THN6uQm7kG3OaRum91XHwL : PatchedObject, global::System.IDisposable
  {
    [VL.Core.CompilerServices.CreateDefault]
    [VL.AppServices.CompilerServices.Element(Name = "CreateDefault")]
    [VL.Core.CompilerServices.Smell(SymbolSmell.Internal | SymbolSmell.Hidden)]
    [return: VL.Core.CompilerServices.PinAttribute("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
    public static QuadRenderer_THN6uQm7kG3OaRum91XHwL CreateDefault()
    {
      // A fresh identity and the default node context are used, so this instance belongs to no
      // particular patch.
      var result = new QuadRenderer_THN6uQm7kG3OaRum91XHwL(NodeContext.Default, NewIdentity());
      // __CreateDefault__ fills the renderer and plane mesh fields on this same object and returns
      // it.
      return result.__CreateDefault__();
    }
    
    [VL.AppServices.CompilerServices.Element(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "QvfPJU3dh98MmQDiMTwImS", Name = "Update")]
    [VL.Core.CompilerServices.Smell(SymbolSmell.Internal | SymbolSmell.Hidden)]
    [return: VL.Core.CompilerServices.PinAttribute("State Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
    public QuadRenderer_THN6uQm7kG3OaRum91XHwL Update([VL.AppServices.CompilerServices.SerializedDefaultValue("1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1", false)] [VL.Core.CompilerServices.PinAttribute("Transformation", PinVisibility.Visible, false, PinGroupKind.None, 0)] global::Stride.Core.Mathematics.Matrix Transformation_In,
    	[VL.Core.CompilerServices.PinAttribute("Texture", PinVisibility.Visible, false, PinGroupKind.None, 0)] global::Stride.Graphics.Texture Texture_In,
    	[VL.AppServices.CompilerServices.SerializedDefaultValue("1, 1, 1, 1", false)] [VL.Core.CompilerServices.PinAttribute("Color", PinVisibility.Visible, false, PinGroupKind.None, 0)] global::Stride.Core.Mathematics.Color4 Color_In,
    	global::Stride.Graphics.BlendStateDescription Blend_State_In,
    	global::Stride.Graphics.RasterizerStateDescription Rasterizer_State_In,
    	global::Stride.Graphics.DepthStencilStateDescription Depth_Stencil_State_In,
    	[VL.AppServices.CompilerServices.SerializedDefaultValue("FitIn", false)] VL.Lib.Mathematics.SizeMode Aspect_Ratio_Correction_Mode_In,
    	[VL.AppServices.CompilerServices.SerializedDefaultValue("Center", false)] [VL.Core.CompilerServices.PinAttribute("Anchor", PinVisibility.Visible, false, PinGroupKind.None, 0)] VL.Lib.Mathematics.RectangleAnchor Anchor_In,
    	[VL.Core.CompilerServices.PinAttribute("Output", PinVisibility.Visible, false, PinGroupKind.None, 0)] out global::_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C Output_Out)
    {
      // The context's IsImmutable flag decides, here and at the end of Update, whether state goes
      // into a clone or is written into this instance.
      var ThisSubPatch = __GetContext__();
      var drawerName = MeshDrawerName;
      // These two flags drive the two branches below. The color branch falls back to the textured
      // effect when its own flag is false.
      global::_CoreLibBasics_.Primitive.Object._Operations_.IsAssigned((object)Texture_In, out var hasTexture, out var hasNoTexture);
      // When the slot yields no textured state, a new bundle is built just below. Later frames
      // reuse the bundle kept in TexturedStateSlot.
      var texturedState = global::VL.AppServices.CompilationHelper.Restore<TexturedQuadState>(TexturedStateSlot, ThisSubPatch);
      var texturedEffect = default(global::VL.Stride.Rendering.IEffect);
      if (hasTexture)
      {
        if (texturedState == null)
        {
          texturedState = new TexturedQuadState();
          // The sub-context uses the same document id, persistent id and tracing id as the
          // AspectRatio field's attribute, so it matches that field.
          var aspectRatio = TextureAspectRatio_P9BkP275uGvL39T9QpWJdD.Create(ThisSubPatch.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", "A0Hjyv6Yad4UYgq9XYXDEB", 333313u));
          texturedState.AspectRatio = aspectRatio;
          // The node is made by name and category. The pin indices written below (1 to 3 for
          // inputs, 0 for the output) depend on this node's pin layout.
          var texturedShader = global::VL.AppServices.CompilationHelper.CreateNodeById(ThisSubPatch, "ConstantColorTexturedShader", "Stride.Rendering.DrawShaders");
          texturedState.TexturedShader = texturedShader;
        }
      
        // The aspect-ratio node gets a default offset and a size of DefaultSize, which is (1, 1)
        // as deserialized below.
        var TextureAspectRatio_in_Offset = global::_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
        var TextureAspectRatio_in_Size = DefaultSize;
        // The node returns its possibly new self as the result and the correction matrix as Out.
        // Both are used later: the result goes back into the state, and Out goes into the shader.
        var TextureAspectRatio_out_result = texturedState.AspectRatio.Update(Texture_In, Transformation_In, Aspect_Ratio_Correction_Mode_In, Anchor_In, TextureAspectRatio_in_Offset, TextureAspectRatio_in_Size, out var TextureAspectRatio_out_Out);
      
        var ConstantColorTexturedShader_in_Texture = Texture_In;
        // Input 0 of the textured shader is not written here; only texture, color and matrix are
        // set, at indices 1, 2 and 3.
        global::VL.AppServices.CompilationHelper.WritePin<global::Stride.Graphics.Texture>(texturedState.TexturedShader.Inputs[1], ref ConstantColorTexturedShader_in_Texture);
        var ConstantColorTexturedShader_in_Color = Color_In;
        global::VL.AppServices.CompilationHelper.WritePin<global::Stride.Core.Mathematics.Color4>(texturedState.TexturedShader.Inputs[2], ref ConstantColorTexturedShader_in_Color);
        // In this branch the transformation reaches the shader only through the aspect-ratio
        // matrix, not directly as in the color branch.
        var ConstantColorTexturedShader_in_Matrix = TextureAspectRatio_out_Out;
        global::VL.AppServices.CompilationHelper.WritePin<global::Stride.Core.Mathematics.Matrix>(texturedState.TexturedShader.Inputs[3], ref ConstantColorTexturedShader_in_Matrix);
        var ConstantColorTexturedShader_out_Out_0_ = default(global::VL.Stride.Rendering.IEffect);
        // The shader's first output is the effect that the mesh renderer will use when a texture
        // is present.
        global::VL.AppServices.CompilationHelper.ReadPin<global::VL.Stride.Rendering.IEffect>(texturedState.TexturedShader.Outputs[0], out ConstantColorTexturedShader_out_Out_0_);
        texturedEffect = ConstantColorTexturedShader_out_Out_0_;
      
        // The state is copy-on-write: in an immutable context a changed state becomes a new
        // TexturedQuadState, so the earlier state object stays as it was.
        if (ThisSubPatch.IsImmutable)
        {
          TexturedQuadState resultState;
          // The same state object is kept when the aspect-ratio node comes back as the same
          // instance. Otherwise a clone takes the new node.
          if (global::System.Collections.Generic.EqualityComparer<TextureAspectRatio_P9BkP275uGvL39T9QpWJdD>.Default.Equals(TextureAspectRatio_out_result, texturedState.AspectRatio) 
           && global::System.Collections.Generic.EqualityComparer<global::VL.Core.IVLNode>.Default.Equals(texturedState.TexturedShader, texturedState.TexturedShader))
          {
            resultState = texturedState;
          }
          else
          {
            // The clone shares the shader node with the old state; only the aspect-ratio reference
            // is replaced.
            resultState = new TexturedQuadState(texturedState);
            resultState.AspectRatio = TextureAspectRatio_out_result;
            resultState.TexturedShader = texturedState.TexturedShader;
          }
          texturedState = resultState;
        }
        else
        {
          // In a mutable context the state is changed in place, storing whatever instance the
          // aspect-ratio Update returned.
          texturedState.AspectRatio = TextureAspectRatio_out_result;
          texturedState.TexturedShader = texturedState.TexturedShader;
        }
      }
      else
      {
        // Without a texture there is no textured effect. texturedState still holds whatever was
        // restored, so its nodes stay in the slot and are reused if a texture returns.
        texturedEffect = null;
      }
      
      // The restore-or-create and copy-on-write pattern repeats for the untextured bundle, which
      // holds only the constant-color shader.
      var colorState = global::VL.AppServices.CompilationHelper.Restore<ColorQuadState>(ColorStateSlot, ThisSubPatch);
      var effect = default(global::VL.Stride.Rendering.IEffect);
      if (hasNoTexture)
      {
        if (colorState == null)
        {
          colorState = new ColorQuadState();
          // This node is also made by name. Its inputs 0 (color) and 1 (matrix) and output 0
          // (effect) are the only pins used.
          var colorShader = global::VL.AppServices.CompilationHelper.CreateNodeById(ThisSubPatch, "ConstantColorShader", "Stride.Rendering.DrawShaders");
          colorState.ColorShader = colorShader;
        }
      
        var ConstantColorShader_in_Color = Color_In;
        global::VL.AppServices.CompilationHelper.WritePin<global::Stride.Core.Mathematics.Color4>(colorState.ColorShader.Inputs[0], ref ConstantColorShader_in_Color);
        // Here the raw transformation goes to the shader, with no aspect-ratio correction.
        var ConstantColorShader_in_Matrix = Transformation_In;
        global::VL.AppServices.CompilationHelper.WritePin<global::Stride.Core.Mathematics.Matrix>(colorState.ColorShader.Inputs[1], ref ConstantColorShader_in_Matrix);
        var ConstantColorShader_out_Out_0_ = default(global::VL.Stride.Rendering.IEffect);
        global::VL.AppServices.CompilationHelper.ReadPin<global::VL.Stride.Rendering.IEffect>(colorState.ColorShader.Outputs[0], out ConstantColorShader_out_Out_0_);
        effect = ConstantColorShader_out_Out_0_;
      
        if (ThisSubPatch.IsImmutable)
        {
          ColorQuadState resultState;
          // This state has only the shader node, which is carried over unchanged, so the restored
          // state object is normally passed on as is.
          if (global::System.Collections.Generic.EqualityComparer<global::VL.Core.IVLNode>.Default.Equals(colorState.ColorShader, colorState.ColorShader))
          {
            resultState = colorState;
          }
          else
          {
            resultState = new ColorQuadState(colorState);
            resultState.ColorShader = colorState.ColorShader;
          }
          colorState = resultState;
        }
        else
        {
          colorState.ColorShader = colorState.ColorShader;
        }
      }
      else
      {
        // With a texture connected, colorState is left as restored and goes back into its slot
        // unchanged.
        effect = texturedEffect;
      }
      
      // Each setter returns the node that the next call is made on. The order is effect, blend,
      // rasterizer, depth-stencil, then the final Update with the mesh.
      var SetEffect_out_Node = MeshDrawer.SetEffect(effect);
      
      var SetBlendState_out_Node = SetEffect_out_Node.SetBlendState(Blend_State_In);
      
      var SetRasterizerState_out_Node = SetBlendState_out_Node.SetRasterizerState(Rasterizer_State_In);
      
      var SetDepthStencilState_out_Node = SetRasterizerState_out_Node.SetDepthStencilState(Depth_Stencil_State_In);
      
      var PlaneMesh_in_Normal = PlaneNormal;
      // Only the plane mesh's normal (input 2) is written, with PlaneNormal (UpZ). Its other
      // inputs keep whatever values the node holds.
      global::VL.AppServices.CompilationHelper.WritePin<global::Stride.Graphics.GeometricPrimitives.NormalDirection>(PlaneMeshNode.Inputs[2], ref PlaneMesh_in_Normal);
      var PlaneMesh_out_Mesh = default(global::Stride.Rendering.Mesh);
      // The mesh is read fresh on every frame and handed to the renderer below.
      global::VL.AppServices.CompilationHelper.ReadPin<global::Stride.Rendering.Mesh>(PlaneMeshNode.Outputs[0], out PlaneMesh_out_Mesh);
      
      var Update_in_OnlyUpdateBoundingBox = 1;
      // The constant 1 and the static MeshDrawerName are passed on each call. The renderer
      // returned here becomes both the output and the new MeshDrawer.
      var Update_out_Node = SetDepthStencilState_out_Node.Update(PlaneMesh_out_Mesh, Update_in_OnlyUpdateBoundingBox, drawerName);
      
      Output_Out = Update_out_Node;
      
      var resultPatch = this;
      if (ThisSubPatch.IsImmutable)
      {
        // Every new value is compared with the stored field. If all are equal, this instance is
        // returned; if any differ, a clone carries the new values.
        if (!(global::System.Collections.Generic.EqualityComparer<object>.Default.Equals(texturedState, this.TexturedStateSlot) 
         && global::System.Collections.Generic.EqualityComparer<object>.Default.Equals(colorState, this.ColorStateSlot) 
         && global::System.Collections.Generic.EqualityComparer<global::_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C>.Default.Equals(Update_out_Node, this.MeshDrawer) 
         && global::System.Collections.Generic.EqualityComparer<global::VL.Core.IVLNode>.Default.Equals(PlaneMeshNode, PlaneMeshNode)))
        {
          // The clone constructor copies all four fields first; the assignments below then
          // overwrite them with this frame's values.
          var __result = new QuadRenderer_THN6uQm7kG3OaRum91XHwL(this);
          __result.TexturedStateSlot = texturedState;
          __result.ColorStateSlot = colorState;
          __result.MeshDrawer = Update_out_Node;
          __result.PlaneMeshNode = PlaneMeshNode;
          resultPatch = __result;
        }
      }
      else
      {
        // In a mutable context the states are written back so that the next Update restores them
        // from the slots.
        TexturedStateSlot = texturedState;
        ColorStateSlot = colorState;
        MeshDrawer = Update_out_Node;
        PlaneMeshNode = PlaneMeshNode;
      }
      // The caller gets either this instance or the clone and should keep the returned one.
      return resultPatch;
    }
    
    /// <summary>
    /// The finally block disposes the two state slots, the renderer and the plane mesh node, one
    /// after another in that order.
    /// </summary>
    public void Dispose()
    {
      var ThisSubPatch = __GetContext__();
      try
      {
      }
      finally
      {
        // Begin disposal of owned nodes
        global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(TexturedStateSlot);
        // The color slot is disposed even if it was never filled, for example when a texture was
        // connected from the start.
        global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(ColorStateSlot);
        global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(MeshDrawer);
        global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(PlaneMeshNode);
      }
    }
    
    /// <summary>
    /// The service registry of this instance is made current if none is, for the length of the
    /// call. The using declaration ends that scope when the method returns.
    /// </summary>
    void global::System.IDisposable.Dispose()
    {
      using var _ = this.__GetServiceRegistry__().MakeCurrentIfNone();
      this.Dispose();
    }
    
    /// <summary>
    /// This static string is shared by every instance and is passed as the drawer name to the
    /// renderer's Update on each frame.
    /// </summary>
    [VL.AppServices.CompilerServices.Element(
      Name = "__slot_Sgt2COYof5EN8wkXU77eik", 
      TracingId = 333262u, 
      DocumentId = "PwY6LKPeo6iO0yovVrdC7t", 
      PersistentId = "Sgt2COYof5EN8wkXU77eik")]
    public static string MeshDrawerName = @"ColorQuadMeshDrawer";
    
    /// <summary>
    /// Holds a TexturedQuadState as an object. Update reads it back with Restore and stores the
    /// possibly replaced state after each frame.
    /// </summary>
    [VL.AppServices.CompilerServices.Element(
      IsManaged = true, 
      IsAutoGenerated = true)]
    public object TexturedStateSlot;
    
    /// <summary>
    /// Holds a ColorQuadState as an object, read and written by Update in the same way as
    /// TexturedStateSlot.
    /// </summary>
    [VL.AppServices.CompilerServices.Element(
      IsManaged = true, 
      IsAutoGenerated = true)]
    public object ColorStateSlot;
    
    /// <summary>
    /// This static size goes into the aspect-ratio node. It is deserialized from "1, 1" once, when
    /// the type is initialized.
    /// </summary>
    [VL.AppServices.CompilerServices.Element(
      Name = "Size", 
      TracingId = 333342u, 
      DocumentId = "PwY6LKPeo6iO0yovVrdC7t", 
      PersistentId = "DWjlpvvqL8ROKQH6cJqwVV", 
      IsAutoGenerated = true)]
    public static global::Stride.Core.Mathematics.Vector2 DefaultSize = global::VL.AppServices.CompilationHelper.Deserialize<global::Stride.Core.Mathematics.Vector2>("1, 1", false, "PwY6LKPeo6iO0yovVrdC7t", "DWjlpvvqL8ROKQH6cJqwVV");
    
    /// <summary>
    /// This static normal is written into the plane mesh node's input 2 on every Update.
    /// </summary>
    [VL.AppServices.CompilerServices.Element(
      Name = "Normal", 
      TracingId = 333573u, 
      DocumentId = "PwY6LKPeo6iO0yovVrdC7t", 
      PersistentId = "O6uv1puciM4LQ0jI6O6n05", 
      IsAutoGenerated = true)]
    public static global::Stride.Graphics.GeometricPrimitives.NormalDirection PlaneNormal = global::VL.AppServices.CompilationHelper.Deserialize<global::Stride.Graphics.GeometricPrimitives.NormalDirection>("UpZ", false, "PwY6LKPeo6iO0yovVrdC7t", "O6uv1puciM4LQ0jI6O6n05");
    
    /// <summary>
    /// Set by __Create__ or __CreateDefault__, then replaced on each Update by the renderer that
    /// its Update call returns.
    /// </summary>
    [VL.AppServices.CompilerServices.Element(
      Name = "MeshRenderer", 
      TracingId = 333187u, 
      IsManaged = true, 
      IsAutoGenerated = true, 
      DocumentId = "PwY6LKPeo6iO0yovVrdC7t", 
      PersistentId = "MY7aQ2lcc9KKcZBirAPJo9")]
    public global::_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C MeshDrawer; 
    
    
    /// <summary>
    /// This node is used only through its pins: input 2 for the normal and output 0 for the mesh.
    /// </summary>
    [VL.AppServices.CompilerServices.Element(NodeName = "PlaneMesh", 
      NodeCategory = "Stride.Models.Meshes", 
      Name = "PlaneMesh", 
      TracingId = 333554u, 
      IsManaged = true, 
      IsAutoGenerated = true, 
      DocumentId = "PwY6LKPeo6iO0yovVrdC7t", 
      PersistentId = "DUwUEKqRSyGOw5Pl6KxTap")]
    public global::VL.Core.IVLNode PlaneMeshNode; 
    
    
    /// <summary>
    /// Builds an instance with a fresh identity in the given context, then fills its nodes through
    /// __Create__.
    /// </summary>
    [VL.Core.CompilerServices.CreateNew]
    [VL.AppServices.CompilerServices.Element(DocumentId = "PwY6LKPeo6iO0yovVrdC7t", PersistentId = "GIBw0LH1rdqN7JklUhrXRe", Name = "Create")]
    [VL.Core.CompilerServices.Smell(SymbolSmell.Internal | SymbolSmell.Hidden)]
    [return: VL.Core.CompilerServices.PinAttribute("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
    public static QuadRenderer_THN6uQm7kG3OaRum91XHwL Create([VL.Core.CompilerServices.PinAttribute("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] VL.Core.NodeContext Node_Context)
    {
      // The constructed object is returned by __Create__ itself, not a different instance.
      var dummy = new QuadRenderer_THN6uQm7kG3OaRum91XHwL(Node_Context, NewIdentity());
      return dummy.__Create__(Node_Context);
    }
    
    
    [VL.Core.CompilerServices.Smell(SymbolSmell.Internal | SymbolSmell.Hidden)]
    [return: VL.Core.CompilerServices.PinAttribute("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
    public QuadRenderer_THN6uQm7kG3OaRum91XHwL __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)]VL.Core.NodeContext Node_Context)
    {
      // This throws InsufficientExecutionStackException when too little stack remains, instead of
      // overflowing the stack while nested nodes are built.
      RuntimeHelpers.EnsureSufficientExecutionStack();
      var ThisSubPatch = Node_Context;
      // The sub-context uses the same document id, persistent id and tracing id as the MeshDrawer
      // field's attribute.
      var meshDrawer = global::_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.Create(ThisSubPatch.CreateSubContext("PwY6LKPeo6iO0yovVrdC7t", "MY7aQ2lcc9KKcZBirAPJo9", 333187u));
      // The plane mesh node is made by name and category in the given context, not in a
      // sub-context.
      var planeMesh = global::VL.AppServices.CompilationHelper.CreateNodeById(ThisSubPatch, "PlaneMesh", "Stride.Models.Meshes");
      var resultPatch = this;
      // Both fields must be set here, because Update uses them without creating them.
      resultPatch.MeshDrawer = meshDrawer;
      resultPatch.PlaneMeshNode = planeMesh;
      return resultPatch;
    }
    
    [VL.Core.CompilerServices.Smell(SymbolSmell.Internal | SymbolSmell.Hidden)]
    [return: VL.Core.CompilerServices.PinAttribute("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
    public QuadRenderer_THN6uQm7kG3OaRum91XHwL __CreateDefault__()
    {
      // The default instance gets a default mesh renderer and, as in Create, a plane mesh node
      // made by name, because Update reads its pins.
      _ = NodeContext.Default;
      var resultPatch = this;
      resultPatch.MeshDrawer = global::_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C.CreateDefault();
      resultPatch.PlaneMeshNode = global::VL.AppServices.CompilationHelper.CreateNodeById(__GetContext__(), "PlaneMesh", "Stride.Models.Meshes");
      return resultPatch;
    }
    
    /// <summary>
    /// This constructor leaves every field null. Update cannot run until MeshDrawer and
    /// PlaneMeshNode are assigned.
    /// </summary>
    public QuadRenderer_THN6uQm7kG3OaRum91XHwL()
    {
    }
    
    
    /// <summary>
    /// Used by Create and CreateDefault before they fill the node fields.
    /// </summary>
    public QuadRenderer_THN6uQm7kG3OaRum91XHwL(VL.Core.NodeContext context, uint identity) : base(context, identity)
    {
    }
    
    // Clone constructor
    public QuadRenderer_THN6uQm7kG3OaRum91XHwL(QuadRenderer_THN6uQm7kG3OaRum91XHwL other) : base(other)
    {
      // The clone copies references, so it shares its state bundles, renderer and plane mesh node
      // with the source.
      this.TexturedStateSlot = other.TexturedStateSlot;
      this.ColorStateSlot = other.ColorStateSlot;
      this.MeshDrawer = other.MeshDrawer;
      this.PlaneMeshNode = other.PlaneMeshNode;
    }
    
    #region Members
    /// <summary>
    /// Holds the texture branch's two nodes. Update creates both together on the first frame that
    /// has a texture.
    /// </summary>
    [System.Serializable]
    private sealed class TexturedQuadState : global::System.IDisposable
    {
      [VL.AppServices.CompilerServices.Element(
        Name = "TextureAspectRatio", 
        IsManaged = true, 
        IsAutoGenerated = true, 
        TracingId = 333313u, 
        DocumentId = "PwY6LKPeo6iO0yovVrdC7t", 
        PersistentId = "A0Hjyv6Yad4UYgq9XYXDEB")]
      public TextureAspectRatio_P9BkP275uGvL39T9QpWJdD AspectRatio;
      
      [VL.AppServices.CompilerServices.Element(
        Name = "ConstantColorTexturedShader",
        NodeName = "ConstantColorTexturedShader", 
        IsManaged = true, 
        IsAutoGenerated = true, 
        TracingId = 333372u, 
        DocumentId = "PwY6LKPeo6iO0yovVrdC7t", 
        PersistentId = "AHjfKySnFGZLnmrrvI6IlL",
        NodeCategory = "Stride.Rendering.DrawShaders")]
      public global::VL.Core.IVLNode TexturedShader; 
      
      /// <summary>
      /// Left empty; Update assigns both fields right after creating the object.
      /// </summary>
      public TexturedQuadState()
      {
      }
      
      // Clone constructor
      public TexturedQuadState(QuadRenderer_THN6uQm7kG3OaRum91XHwL.TexturedQuadState other)
      {
        // Both references are shared with the source; Update then replaces AspectRatio on the
        // clone.
        this.AspectRatio = other.AspectRatio;
        this.TexturedShader = other.TexturedShader;
      }
      
      /// <summary>
      /// Disposes the aspect-ratio node first and then the textured shader node.
      /// </summary>
      void global::System.IDisposable.Dispose()
      {
        // Begin disposal of owned nodes
        global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(AspectRatio);
        global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(TexturedShader);
      }
      
    }
    
    /// <summary>
    /// Holds the single shader node of the untextured branch, created on the first frame with no
    /// texture.
    /// </summary>
    [System.Serializable]
    private sealed class ColorQuadState : global::System.IDisposable
    {
      [VL.AppServices.CompilerServices.Element(
        Name = "ConstantColorShader",
        NodeName = "ConstantColorShader", 
        IsManaged = true, 
        IsAutoGenerated = true, 
        TracingId = 333498u, 
        DocumentId = "PwY6LKPeo6iO0yovVrdC7t", 
        PersistentId = "MkvbB4yVGMPOHyPnxO3ohu",
        NodeCategory = "Stride.Rendering.DrawShaders")]
      public global::VL.Core.IVLNode ColorShader; 
      
      public ColorQuadState()
      {
      }
      
      // Clone constructor
      public ColorQuadState(QuadRenderer_THN6uQm7kG3OaRum91XHwL.ColorQuadState other)
      {
        // The clone shares the shader node with the source state.
        this.ColorShader = other.ColorShader;
      }
      
      /// <summary>
      /// Releases the one owned shader node.
      /// </summary>
      void global::System.IDisposable.Dispose()
      {
        // Begin disposal of owned nodes
        global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(ColorShader);
      }
      
    }
    #endregion
    
    /// <summary>
    /// Each value is looked up under its key. A missing key keeps the current field, so a
    /// dictionary with no matching keys leaves every field as it is.
    /// </summary>
    protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
    {
      return __WITH__(
        global::VL.AppServices.CompilationHelper.GetValueOrExisting<object>(values, "__if_Q9GKPvdAKWVNP4a5MZ205n", ref this.TexturedStateSlot), 
        global::VL.AppServices.CompilationHelper.GetValueOrExisting<object>(values, "__if_FHtzvY2SFp5Od3hhAhXhAx", ref this.ColorStateSlot), 
        global::VL.AppServices.CompilationHelper.GetValueOrExisting<global::_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C>(values, "__p_MY7aQ2lcc9KKcZBirAPJo9", ref this.MeshDrawer), 
        global::VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.Core.IVLNode>(values, "__p_DUwUEKqRSyGOw5Pl6KxTap", ref this.PlaneMeshNode)
      );
    }
    
    /// <summary>
    /// Immutable contexts get copy-on-write here, just as at the end of Update; mutable contexts
    /// are written in place.
    /// </summary>
    internal QuadRenderer_THN6uQm7kG3OaRum91XHwL __WITH__(object texturedStateSlot, object colorStateSlot, global::_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C meshDrawer, global::VL.Core.IVLNode planeMeshNode)
    {
      if (__GetContext__().IsImmutable)
      {
        if (global::System.Collections.Generic.EqualityComparer<object>.Default.Equals(texturedStateSlot, this.TexturedStateSlot) 
         && global::System.Collections.Generic.EqualityComparer<object>.Default.Equals(colorStateSlot, this.ColorStateSlot) 
         && global::System.Collections.Generic.EqualityComparer<global::_VL_Stride_Rendering_.Stride.Rendering.MeshRenderer_C>.Default.Equals(meshDrawer, this.MeshDrawer) 
         && global::System.Collections.Generic.EqualityComparer<global::VL.Core.IVLNode>.Default.Equals(planeMeshNode, this.PlaneMeshNode))
        {
          // When all four values are equal, the same instance comes back, so callers can detect
          // that nothing changed by comparing references.
          return this;
        }
        else
        {
          // A clone takes the new values and this instance stays unchanged.
          var result = new QuadRenderer_THN6uQm7kG3OaRum91XHwL(this);
          result.TexturedStateSlot = texturedStateSlot;
          result.ColorStateSlot = colorStateSlot;
          result.MeshDrawer = meshDrawer;
          result.PlaneMeshNode = planeMeshNode;
          return result;
        }
      }
      else
      {
        // In a mutable context the fields are overwritten and this same instance is returned.
        this.TexturedStateSlot = texturedStateSlot;
        this.ColorStateSlot = colorStateSlot;
        this.MeshDrawer = meshDrawer;
        this.PlaneMeshNode = planeMeshNode;
        return this;
      }
    }
    
  }
}
