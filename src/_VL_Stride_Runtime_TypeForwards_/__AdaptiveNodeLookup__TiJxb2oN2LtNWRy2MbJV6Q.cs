/*
 * Gives a fixed set of graphics, rendering, input, engine, shader and mesh types the same small
 * set of operations, each as a static overload picked by the static type of the arguments. There
 * are equality and inequality tests, bitwise OR, AND and exclusive OR for flag-style types, and
 * default-value factories. Each operator method copies its two inputs into locals, applies one C#
 * operator and writes the result to its out parameter. Each factory gets its value from a helper
 * in another operations class and forwards it. Nothing is stored between calls, so the methods are
 * independent and need no call order.
 */
namespace _VL_Stride_Runtime_TypeForwards_ 
{
  /// <summary>
  /// The class is static and has no fields, so every overload is a pure pass-through of its inputs.
  /// The overloads share a name and differ only in parameter type, so the compiler picks one from
  /// the argument types at each call site. Adding a type means adding an overload with the same
  /// shape.
  /// </summary>
  public static class __AdaptiveNodeLookup__TiJxb2oN2LtNWRy2MbJV6Q
  {
    /// <summary>
    /// The result is whatever == resolves to for VertexElement. The comparison rule lives in that
    /// type's operator, and this method adds no field-by-field logic of its own.
    /// </summary>
    public static void OperatorEquals(global::Stride.Graphics.VertexElement Input_In, global::Stride.Graphics.VertexElement Input_2_In, out bool Result_Out)
    {
      // The two locals only hold copies of the inputs. Removing them would not change the result,
      // because the comparison reads the same values either way.
      global::Stride.Graphics.VertexElement a_1 = Input_In;
      global::Stride.Graphics.VertexElement b_1 = Input_2_In;
      // The operator is bound at compile time. For an enum, == compares underlying numbers. For a
      // type that declares operator ==, that operator runs. For any other reference type, ==
      // compares references, so two separate but identical objects would come out unequal.
      bool result_2 = a_1 == b_1;
      // An out parameter must be assigned on every path before return. This single assignment at
      // the end meets that rule, and each method in the class ends the same way.
      Result_Out = result_2;
    }
    
    /// <summary>
    /// Same shape as the VertexElement overload; only the parameter type differs, and that is how
    /// callers reach this one. If PrimitiveType is an enum and both inputs hold underlying value 4,
    /// result_3 is true; 4 against 5 gives false.
    /// </summary>
    public static void OperatorEquals(global::Stride.Graphics.PrimitiveType Input_In, global::Stride.Graphics.PrimitiveType Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.PrimitiveType a_2 = Input_In;
      global::Stride.Graphics.PrimitiveType b_2 = Input_2_In;
      // Nothing is normalised before comparing. A value produced by OperatorBitwiseOr on this type
      // equals only the identical combination, never one of its parts.
      bool result_3 = a_2 == b_2;
      Result_Out = result_3;
    }
    
    /// <summary>
    /// PixelFormat values compare as whole values. Two formats that differ only in a bit, such as
    /// 10 and 11, are unequal here even if a caller would treat them as related.
    /// </summary>
    public static void OperatorEquals(global::Stride.Graphics.PixelFormat Input_In, global::Stride.Graphics.PixelFormat Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.PixelFormat a_3 = Input_In;
      global::Stride.Graphics.PixelFormat b_3 = Input_2_In;
      // The comparison has no tolerance or grouping, so the result is true only for exactly
      // matching values.
      bool result_4 = a_3 == b_3;
      Result_Out = result_4;
    }
    
    /// <summary>
    /// A Rational is compared through the == that applies to it. Whether 1/2 and 2/4 count as equal
    /// is decided by that operator, not by this method, which does no reduction.
    /// </summary>
    public static void OperatorEquals(global::Stride.Graphics.Rational Input_In, global::Stride.Graphics.Rational Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.Rational a_4 = Input_In;
      global::Stride.Graphics.Rational b_4 = Input_2_In;
      // The result is passed straight through, so any rule the type applies, such as
      // cross-multiplying or comparing fields, carries over unchanged.
      bool result_5 = a_4 == b_4;
      Result_Out = result_5;
    }
    
    /// <summary>
    /// Descriptions are compared through TextureDescription's own ==. Which fields take part, such
    /// as sizes or formats, is decided by that type, not by this wrapper.
    /// </summary>
    public static void OperatorEquals(global::Stride.Graphics.TextureDescription Input_In, global::Stride.Graphics.TextureDescription Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.TextureDescription a_5 = Input_In;
      global::Stride.Graphics.TextureDescription b_5 = Input_2_In;
      // If TextureDescription is a value type, the parameters and locals are copies, so the
      // comparison cannot change the caller's descriptions.
      bool result_6 = a_5 == b_5;
      Result_Out = result_6;
    }
    
    /// <summary>
    /// A BufferDescription is compared by whatever == its type provides. Two descriptions that
    /// differ in any field that operator checks give false.
    /// </summary>
    public static void OperatorEquals(global::Stride.Graphics.BufferDescription Input_In, global::Stride.Graphics.BufferDescription Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.BufferDescription a_6 = Input_In;
      global::Stride.Graphics.BufferDescription b_6 = Input_2_In;
      // No partial match is possible: the result is a single bool from one operator call.
      bool result_7 = a_6 == b_6;
      Result_Out = result_7;
    }
    
    /// <summary>
    /// Flag equality is exact. A value holding bits 1 and 2 (underlying 3) compared against bit 1
    /// alone yields false. To test one bit, use OperatorBitwiseAnd first and compare its result
    /// with the bit.
    /// </summary>
    public static void OperatorEquals(global::Stride.Graphics.BufferFlags Input_In, global::Stride.Graphics.BufferFlags Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.BufferFlags a_7 = Input_In;
      global::Stride.Graphics.BufferFlags b_7 = Input_2_In;
      // Two empty flag sets compare equal, and so do two values built from the same bits in a
      // different order, since 1|2 and 2|1 are both 3.
      bool result_8 = a_7 == b_7;
      Result_Out = result_8;
    }
    
    /// <summary>
    /// Same exact-match rule as BufferFlags: underlying 6 against 4 gives false even though bit 4
    /// is present in both.
    /// </summary>
    public static void OperatorEquals(global::Stride.Graphics.TextureFlags Input_In, global::Stride.Graphics.TextureFlags Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.TextureFlags a_8 = Input_In;
      global::Stride.Graphics.TextureFlags b_8 = Input_2_In;
      // To ask "does this contain flag X", AND the value with X through OperatorBitwiseAnd and
      // pass that result and X here. For 6 and 4, the AND gives 4 and the comparison gives true.
      bool result_9 = a_8 == b_8;
      Result_Out = result_9;
    }
    
    /// <summary>
    /// Two DataBox values go through the == that DataBox provides. Whether it looks at the memory
    /// pointed to or only at the stored fields is decided by that type, not here.
    /// </summary>
    public static void OperatorEquals(global::Stride.Graphics.DataBox Input_In, global::Stride.Graphics.DataBox Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.DataBox a_9 = Input_In;
      global::Stride.Graphics.DataBox b_9 = Input_2_In;
      // No memory is read or compared by this method itself; it only forwards the bool from the
      // operator.
      bool result_10 = a_9 == b_9;
      Result_Out = result_10;
    }
    
    /// <summary>
    /// Vertices compare through VertexPositionNormalTexture's ==. Any tolerance for floating-point
    /// components, or the lack of one, comes from that operator.
    /// </summary>
    public static void OperatorEquals(global::Stride.Graphics.VertexPositionNormalTexture Input_In, global::Stride.Graphics.VertexPositionNormalTexture Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.VertexPositionNormalTexture a_10 = Input_In;
      global::Stride.Graphics.VertexPositionNormalTexture b_10 = Input_2_In;
      // If the operator compares floats exactly, a position of 0.1 built two different ways can
      // come out unequal. Nothing here rounds the inputs.
      bool result_11 = a_10 == b_10;
      Result_Out = result_11;
    }
    
    /// <summary>
    /// Texture options compare as whole values; a combined option set equals only the same
    /// combination.
    /// </summary>
    public static void OperatorEquals(global::Stride.Graphics.TextureOptions Input_In, global::Stride.Graphics.TextureOptions Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.TextureOptions a_11 = Input_In;
      global::Stride.Graphics.TextureOptions b_11 = Input_2_In;
      // Underlying 0 against 0 gives true, so two default-created values from the matching
      // CreateDefault overload compare equal if that helper yields the same value each time.
      bool result_12 = a_11 == b_11;
      Result_Out = result_12;
    }
    
    /// <summary>
    /// Dimensions compare as single values, for example 2 against 2 is true and 2 against 3 is
    /// false.
    /// </summary>
    public static void OperatorEquals(global::Stride.Graphics.TextureDimension Input_In, global::Stride.Graphics.TextureDimension Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.TextureDimension a_12 = Input_In;
      global::Stride.Graphics.TextureDimension b_12 = Input_2_In;
      // The result feeds straight into Result_Out, with no mapping between related dimensions.
      bool result_13 = a_12 == b_12;
      Result_Out = result_13;
    }
    
    /// <summary>
    /// Address modes compare exactly. The default that CreateDefault returns for this type comes
    /// from a separate helper, so comparing a value against that default depends on what the helper
    /// gives.
    /// </summary>
    public static void OperatorEquals(global::Stride.Graphics.TextureAddressMode Input_In, global::Stride.Graphics.TextureAddressMode Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.TextureAddressMode a_13 = Input_In;
      global::Stride.Graphics.TextureAddressMode b_13 = Input_2_In;
      // The bool is passed through unchanged.
      bool result_14 = a_13 == b_13;
      Result_Out = result_14;
    }
    
    /// <summary>
    /// Render groups compare as single values; group 3 against group 3 is true, 3 against 4 false.
    /// </summary>
    public static void OperatorEquals(global::Stride.Rendering.RenderGroup Input_In, global::Stride.Rendering.RenderGroup Input_2_In, out bool Result_Out)
    {
      global::Stride.Rendering.RenderGroup a_14 = Input_In;
      global::Stride.Rendering.RenderGroup b_14 = Input_2_In;
      // Testing whether a group is part of a mask is a different question. That needs the mask
      // overloads, not this one.
      bool result_15 = a_14 == b_14;
      Result_Out = result_15;
    }
    
    /// <summary>
    /// Mask equality requires every bit to match. Masks 0b0011 and 0b0001 are unequal even though
    /// they share bit 0.
    /// </summary>
    public static void OperatorEquals(global::Stride.Rendering.RenderGroupMask Input_In, global::Stride.Rendering.RenderGroupMask Input_2_In, out bool Result_Out)
    {
      global::Stride.Rendering.RenderGroupMask a_15 = Input_In;
      global::Stride.Rendering.RenderGroupMask b_15 = Input_2_In;
      // To compare only some bits, mask both values first with OperatorBitwiseAnd, then compare
      // the masked results here.
      bool result_16 = a_15 == b_15;
      Result_Out = result_16;
    }
    
    /// <summary>
    /// ParameterKey is compared with ==. If that type declares no == of its own, two keys are equal
    /// only when they are the same object, not when they merely carry the same name or type.
    /// </summary>
    public static void OperatorEquals(global::Stride.Rendering.ParameterKey Input_In, global::Stride.Rendering.ParameterKey Input_2_In, out bool Result_Out)
    {
      global::Stride.Rendering.ParameterKey a_16 = Input_In;
      global::Stride.Rendering.ParameterKey b_16 = Input_2_In;
      // No string or name comparison happens in this method; the outcome is entirely that of the
      // operator bound for ParameterKey.
      bool result_17 = a_16 == b_16;
      Result_Out = result_17;
    }
    
    /// <summary>
    /// ParameterKeyInfo is compared through the == bound for it at compile time. Which of its
    /// fields take part depends on that type.
    /// </summary>
    public static void OperatorEquals(global::Stride.Rendering.ParameterKeyInfo Input_In, global::Stride.Rendering.ParameterKeyInfo Input_2_In, out bool Result_Out)
    {
      global::Stride.Rendering.ParameterKeyInfo a_17 = Input_In;
      global::Stride.Rendering.ParameterKeyInfo b_17 = Input_2_In;
      // The result is forwarded as is, so a caller sees exactly the operator's answer.
      bool result_18 = a_17 == b_17;
      Result_Out = result_18;
    }
    
    /// <summary>
    /// Direction values compare through the operator bound for Direction. If it holds
    /// floating-point components, equality is as exact as that operator makes it.
    /// </summary>
    public static void OperatorEquals(global::Stride.Input.Direction Input_In, global::Stride.Input.Direction Input_2_In, out bool Result_Out)
    {
      global::Stride.Input.Direction a_18 = Input_In;
      global::Stride.Input.Direction b_18 = Input_2_In;
      // No normalisation of direction happens before comparing.
      bool result_19 = a_18 == b_18;
      Result_Out = result_19;
    }
    
    /// <summary>
    /// Event types compare as single values: underlying 1 against 1 is true, 1 against 2 false. A
    /// combination made with OperatorBitwiseOr matches only the same combination.
    /// </summary>
    public static void OperatorEquals(global::Stride.Input.PointerEventType Input_In, global::Stride.Input.PointerEventType Input_2_In, out bool Result_Out)
    {
      global::Stride.Input.PointerEventType a_19 = Input_In;
      global::Stride.Input.PointerEventType b_19 = Input_2_In;
      // The bool is passed through unchanged.
      bool result_20 = a_19 == b_19;
      Result_Out = result_20;
    }
    
    /// <summary>
    /// Keys compare as single numbers. A key value combined with OperatorBitwiseOr equals only that
    /// exact combination, not either of the keys that went into it.
    /// </summary>
    public static void OperatorEquals(global::Stride.Input.Keys Input_In, global::Stride.Input.Keys Input_2_In, out bool Result_Out)
    {
      global::Stride.Input.Keys a_20 = Input_In;
      global::Stride.Input.Keys b_20 = Input_2_In;
      // For example, if two inputs hold underlying 65 and 65 the result is true; 65 against 66 is
      // false.
      bool result_21 = a_20 == b_20;
      Result_Out = result_21;
    }
    
    /// <summary>
    /// Blend operators compare as whole values with no grouping of related operators.
    /// </summary>
    public static void OperatorEquals(global::VL.Stride.Shaders.ShaderFX.BlendOperator Input_In, global::VL.Stride.Shaders.ShaderFX.BlendOperator Input_2_In, out bool Result_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.BlendOperator a_21 = Input_In;
      global::VL.Stride.Shaders.ShaderFX.BlendOperator b_21 = Input_2_In;
      // The result comes from the operator bound for BlendOperator and is forwarded unchanged.
      bool result_22 = a_21 == b_21;
      Result_Out = result_22;
    }
    
    /// <summary>
    /// Sort modes compare exactly; each distinct underlying value is its own mode as far as this
    /// method is concerned.
    /// </summary>
    public static void OperatorEquals(global::VL.Stride.Rendering.Compositing.PredefinedSortMode Input_In, global::VL.Stride.Rendering.Compositing.PredefinedSortMode Input_2_In, out bool Result_Out)
    {
      global::VL.Stride.Rendering.Compositing.PredefinedSortMode a_22 = Input_In;
      global::VL.Stride.Rendering.Compositing.PredefinedSortMode b_22 = Input_2_In;
      // The bool goes straight to Result_Out.
      bool result_23 = a_22 == b_22;
      Result_Out = result_23;
    }
    
    /// <summary>
    /// SharpCorner is a nested type inside RoundRectangleMesh, and this overload compares two of
    /// its values as wholes. A combination of corners equals only the identical combination, so
    /// corners 1|4 against 1 gives false.
    /// </summary>
    public static void OperatorEquals(global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner Input_In, global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner Input_2_In, out bool Result_Out)
    {
      global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner a_23 = Input_In;
      global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner b_23 = Input_2_In;
      // To test for one corner inside a combination, use OperatorBitwiseAnd with that corner, then
      // compare.
      bool result_24 = a_23 == b_23;
      Result_Out = result_24;
    }
    
    /// <summary>
    /// Inequality uses the type's own !=. For enums, != is true exactly when == is false. C#
    /// requires a user-defined == and != to be declared together, and whatever that != computes is
    /// passed through unchanged.
    /// </summary>
    public static void NE(global::Stride.Graphics.VertexElement Input_In, global::Stride.Graphics.VertexElement Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.VertexElement a_25 = Input_In;
      global::Stride.Graphics.VertexElement b_24 = Input_2_In;
      // The local numbering of a and b is not aligned, which has no effect; only the order of the
      // operands matters, and != is given them in input order.
      bool result_25 = a_25 != b_24;
      Result_Out = result_25;
    }
    
    /// <summary>
    /// PrimitiveType values 4 and 5 give true here; 4 and 4 give false, the opposite of
    /// OperatorEquals for the same inputs when the type is an enum.
    /// </summary>
    public static void NE(global::Stride.Graphics.PrimitiveType Input_In, global::Stride.Graphics.PrimitiveType Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.PrimitiveType a_26 = Input_In;
      global::Stride.Graphics.PrimitiveType b_25 = Input_2_In;
      // The bool is forwarded without change.
      bool result_26 = a_26 != b_25;
      Result_Out = result_26;
    }
    
    /// <summary>
    /// Any difference in the underlying value counts, so formats 10 and 11 give true.
    /// </summary>
    public static void NE(global::Stride.Graphics.PixelFormat Input_In, global::Stride.Graphics.PixelFormat Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.PixelFormat a_27 = Input_In;
      global::Stride.Graphics.PixelFormat b_26 = Input_2_In;
      // No grouping or compatibility check is made between formats.
      bool result_27 = a_27 != b_26;
      Result_Out = result_27;
    }
    
    /// <summary>
    /// Rational inequality follows the type's own !=. Whether 1/2 and 2/4 count as different
    /// depends on that operator.
    /// </summary>
    public static void NE(global::Stride.Graphics.Rational Input_In, global::Stride.Graphics.Rational Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.Rational a_28 = Input_In;
      global::Stride.Graphics.Rational b_27 = Input_2_In;
      // The result passes straight through.
      bool result_28 = a_28 != b_27;
      Result_Out = result_28;
    }
    
    /// <summary>
    /// True when the TextureDescription operator reports any difference it checks for; this wrapper
    /// adds nothing.
    /// </summary>
    public static void NE(global::Stride.Graphics.TextureDescription Input_In, global::Stride.Graphics.TextureDescription Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.TextureDescription a_29 = Input_In;
      global::Stride.Graphics.TextureDescription b_28 = Input_2_In;
      // If TextureDescription is a value type, both inputs are copies and are not changed by the
      // comparison.
      bool result_29 = a_29 != b_28;
      Result_Out = result_29;
    }
    
    /// <summary>
    /// BufferDescription inequality is whatever its != computes.
    /// </summary>
    public static void NE(global::Stride.Graphics.BufferDescription Input_In, global::Stride.Graphics.BufferDescription Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.BufferDescription a_30 = Input_In;
      global::Stride.Graphics.BufferDescription b_29 = Input_2_In;
      // The bool goes straight to Result_Out.
      bool result_30 = a_30 != b_29;
      Result_Out = result_30;
    }
    
    /// <summary>
    /// Flag inequality is exact: 3 against 1 gives true even though bit 1 is common to both.
    /// </summary>
    public static void NE(global::Stride.Graphics.BufferFlags Input_In, global::Stride.Graphics.BufferFlags Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.BufferFlags a_31 = Input_In;
      global::Stride.Graphics.BufferFlags b_30 = Input_2_In;
      // Two empty flag sets give false, since their underlying values are both 0.
      bool result_31 = a_31 != b_30;
      Result_Out = result_31;
    }
    
    /// <summary>
    /// As with BufferFlags, 6 against 4 gives true.
    /// </summary>
    public static void NE(global::Stride.Graphics.TextureFlags Input_In, global::Stride.Graphics.TextureFlags Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.TextureFlags a_32 = Input_In;
      global::Stride.Graphics.TextureFlags b_31 = Input_2_In;
      // Forwarded unchanged.
      bool result_32 = a_32 != b_31;
      Result_Out = result_32;
    }
    
    /// <summary>
    /// DataBox inequality follows that type's !=; whether it inspects the memory pointed to is not
    /// decided here.
    /// </summary>
    public static void NE(global::Stride.Graphics.DataBox Input_In, global::Stride.Graphics.DataBox Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.DataBox a_33 = Input_In;
      global::Stride.Graphics.DataBox b_32 = Input_2_In;
      // Passed through as a bool.
      bool result_33 = a_33 != b_32;
      Result_Out = result_33;
    }
    
    /// <summary>
    /// Vertex inequality follows the type's !=. If float components are compared exactly, tiny
    /// rounding differences make two vertices count as different.
    /// </summary>
    public static void NE(global::Stride.Graphics.VertexPositionNormalTexture Input_In, global::Stride.Graphics.VertexPositionNormalTexture Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.VertexPositionNormalTexture a_34 = Input_In;
      global::Stride.Graphics.VertexPositionNormalTexture b_33 = Input_2_In;
      // Forwarded unchanged.
      bool result_34 = a_34 != b_33;
      Result_Out = result_34;
    }
    
    /// <summary>
    /// Any difference in the underlying option value gives true.
    /// </summary>
    public static void NE(global::Stride.Graphics.TextureOptions Input_In, global::Stride.Graphics.TextureOptions Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.TextureOptions a_35 = Input_In;
      global::Stride.Graphics.TextureOptions b_34 = Input_2_In;
      // The bool is passed through.
      bool result_35 = a_35 != b_34;
      Result_Out = result_35;
    }
    
    /// <summary>
    /// Dimensions 2 and 3 give true; 2 and 2 give false.
    /// </summary>
    public static void NE(global::Stride.Graphics.TextureDimension Input_In, global::Stride.Graphics.TextureDimension Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.TextureDimension a_36 = Input_In;
      global::Stride.Graphics.TextureDimension b_35 = Input_2_In;
      // Forwarded unchanged.
      bool result_36 = a_36 != b_35;
      Result_Out = result_36;
    }
    
    /// <summary>
    /// Address modes compare exactly; any two distinct values give true.
    /// </summary>
    public static void NE(global::Stride.Graphics.TextureAddressMode Input_In, global::Stride.Graphics.TextureAddressMode Input_2_In, out bool Result_Out)
    {
      global::Stride.Graphics.TextureAddressMode a_37 = Input_In;
      global::Stride.Graphics.TextureAddressMode b_36 = Input_2_In;
      // The bool is passed through.
      bool result_37 = a_37 != b_36;
      Result_Out = result_37;
    }
    
    /// <summary>
    /// Groups 3 and 4 give true; 3 and 3 give false.
    /// </summary>
    public static void NE(global::Stride.Rendering.RenderGroup Input_In, global::Stride.Rendering.RenderGroup Input_2_In, out bool Result_Out)
    {
      global::Stride.Rendering.RenderGroup a_38 = Input_In;
      global::Stride.Rendering.RenderGroup b_37 = Input_2_In;
      // Forwarded unchanged.
      bool result_38 = a_38 != b_37;
      Result_Out = result_38;
    }
    
    /// <summary>
    /// Any differing bit makes the masks unequal: 0b0011 against 0b0001 gives true.
    /// </summary>
    public static void NE(global::Stride.Rendering.RenderGroupMask Input_In, global::Stride.Rendering.RenderGroupMask Input_2_In, out bool Result_Out)
    {
      global::Stride.Rendering.RenderGroupMask a_39 = Input_In;
      global::Stride.Rendering.RenderGroupMask b_38 = Input_2_In;
      // The bool goes straight to Result_Out.
      bool result_39 = a_39 != b_38;
      Result_Out = result_39;
    }
    
    /// <summary>
    /// If ParameterKey has no != of its own, this is reference inequality: two distinct key objects
    /// give true even if they describe the same parameter.
    /// </summary>
    public static void NE(global::Stride.Rendering.ParameterKey Input_In, global::Stride.Rendering.ParameterKey Input_2_In, out bool Result_Out)
    {
      global::Stride.Rendering.ParameterKey a_40 = Input_In;
      global::Stride.Rendering.ParameterKey b_39 = Input_2_In;
      // Passed through as the operator computed it.
      bool result_40 = a_40 != b_39;
      Result_Out = result_40;
    }
    
    /// <summary>
    /// ParameterKeyInfo inequality is decided by the != bound for that type.
    /// </summary>
    public static void NE(global::Stride.Rendering.ParameterKeyInfo Input_In, global::Stride.Rendering.ParameterKeyInfo Input_2_In, out bool Result_Out)
    {
      global::Stride.Rendering.ParameterKeyInfo a_41 = Input_In;
      global::Stride.Rendering.ParameterKeyInfo b_40 = Input_2_In;
      // Forwarded unchanged.
      bool result_41 = a_41 != b_40;
      Result_Out = result_41;
    }
    
    /// <summary>
    /// Direction inequality follows that type's !=, with whatever precision that operator uses.
    /// </summary>
    public static void NE(global::Stride.Input.Direction Input_In, global::Stride.Input.Direction Input_2_In, out bool Result_Out)
    {
      global::Stride.Input.Direction a_42 = Input_In;
      global::Stride.Input.Direction b_41 = Input_2_In;
      // The bool is passed through.
      bool result_42 = a_42 != b_41;
      Result_Out = result_42;
    }
    
    /// <summary>
    /// Event types 1 and 2 give true; 1 and 1 give false.
    /// </summary>
    public static void NE(global::Stride.Input.PointerEventType Input_In, global::Stride.Input.PointerEventType Input_2_In, out bool Result_Out)
    {
      global::Stride.Input.PointerEventType a_43 = Input_In;
      global::Stride.Input.PointerEventType b_42 = Input_2_In;
      // Forwarded unchanged.
      bool result_43 = a_43 != b_42;
      Result_Out = result_43;
    }
    
    /// <summary>
    /// Keys 65 and 66 give true; a combined key value differs from each of its parts.
    /// </summary>
    public static void NE(global::Stride.Input.Keys Input_In, global::Stride.Input.Keys Input_2_In, out bool Result_Out)
    {
      global::Stride.Input.Keys a_44 = Input_In;
      global::Stride.Input.Keys b_43 = Input_2_In;
      // Passed through as a bool.
      bool result_44 = a_44 != b_43;
      Result_Out = result_44;
    }
    
    /// <summary>
    /// Any two distinct blend operator values give true.
    /// </summary>
    public static void NE(global::VL.Stride.Shaders.ShaderFX.BlendOperator Input_In, global::VL.Stride.Shaders.ShaderFX.BlendOperator Input_2_In, out bool Result_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.BlendOperator a_45 = Input_In;
      global::VL.Stride.Shaders.ShaderFX.BlendOperator b_44 = Input_2_In;
      // Forwarded unchanged.
      bool result_45 = a_45 != b_44;
      Result_Out = result_45;
    }
    
    /// <summary>
    /// Any two distinct sort mode values give true.
    /// </summary>
    public static void NE(global::VL.Stride.Rendering.Compositing.PredefinedSortMode Input_In, global::VL.Stride.Rendering.Compositing.PredefinedSortMode Input_2_In, out bool Result_Out)
    {
      global::VL.Stride.Rendering.Compositing.PredefinedSortMode a_46 = Input_In;
      global::VL.Stride.Rendering.Compositing.PredefinedSortMode b_45 = Input_2_In;
      // The bool goes to Result_Out.
      bool result_46 = a_46 != b_45;
      Result_Out = result_46;
    }
    
    /// <summary>
    /// Corner combinations 1|4 and 1 give true, because the underlying values 5 and 1 differ.
    /// </summary>
    public static void NE(global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner Input_In, global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner Input_2_In, out bool Result_Out)
    {
      global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner a_47 = Input_In;
      global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner b_46 = Input_2_In;
      // Forwarded unchanged.
      bool result_47 = a_47 != b_46;
      Result_Out = result_47;
    }
    
    /// <summary>
    /// For enum types, | combines the underlying values bit by bit: inputs 5 (0b101) and 3 (0b011)
    /// give 7 (0b111). C# does not require the result to be a declared member, so a type that is
    /// not meant as flags can produce an unnamed value.
    /// </summary>
    public static void OperatorBitwiseOr(global::Stride.Graphics.PrimitiveType Input_In, global::Stride.Graphics.PrimitiveType Input_2_In, out global::Stride.Graphics.PrimitiveType Output_Out)
    {
      global::Stride.Graphics.PrimitiveType flagsA = Input_In;
      global::Stride.Graphics.PrimitiveType flagsB = Input_2_In;
      // OR is commutative and idempotent: swapping inputs gives the same result, and OR with 0 or
      // with itself returns the input unchanged.
      global::Stride.Graphics.PrimitiveType result_48 = flagsA | flagsB;
      Output_Out = result_48;
    }
    
    /// <summary>
    /// PixelFormat values OR together as plain numbers: 10 | 5 gives 15. The result is just the
    /// union of the bits and need not be a valid format.
    /// </summary>
    public static void OperatorBitwiseOr(global::Stride.Graphics.PixelFormat Input_In, global::Stride.Graphics.PixelFormat Input_2_In, out global::Stride.Graphics.PixelFormat Output_Out)
    {
      global::Stride.Graphics.PixelFormat flagsA_1 = Input_In;
      global::Stride.Graphics.PixelFormat flagsB_1 = Input_2_In;
      // The value is handed back as a PixelFormat without checking that it names a member.
      global::Stride.Graphics.PixelFormat result_49 = flagsA_1 | flagsB_1;
      Output_Out = result_49;
    }
    
    /// <summary>
    /// Combines flag sets: 1 | 2 gives 3, a value holding both flags. ORing a flag that is already
    /// present, as in 3 | 1, leaves 3.
    /// </summary>
    public static void OperatorBitwiseOr(global::Stride.Graphics.BufferFlags Input_In, global::Stride.Graphics.BufferFlags Input_2_In, out global::Stride.Graphics.BufferFlags Output_Out)
    {
      global::Stride.Graphics.BufferFlags flagsA_2 = Input_In;
      global::Stride.Graphics.BufferFlags flagsB_2 = Input_2_In;
      // The combined set goes out unchanged and can later be tested with OperatorBitwiseAnd.
      global::Stride.Graphics.BufferFlags result_50 = flagsA_2 | flagsB_2;
      Output_Out = result_50;
    }
    
    /// <summary>
    /// Texture flags union the same way: 2 | 4 gives 6; OR with 0 returns the other input.
    /// </summary>
    public static void OperatorBitwiseOr(global::Stride.Graphics.TextureFlags Input_In, global::Stride.Graphics.TextureFlags Input_2_In, out global::Stride.Graphics.TextureFlags Output_Out)
    {
      global::Stride.Graphics.TextureFlags flagsA_3 = Input_In;
      global::Stride.Graphics.TextureFlags flagsB_3 = Input_2_In;
      // The result carries every bit set in either input.
      global::Stride.Graphics.TextureFlags result_51 = flagsA_3 | flagsB_3;
      Output_Out = result_51;
    }
    
    /// <summary>
    /// Option sets combine by union: 1 | 1 stays 1, and 1 | 2 gives 3.
    /// </summary>
    public static void OperatorBitwiseOr(global::Stride.Graphics.TextureOptions Input_In, global::Stride.Graphics.TextureOptions Input_2_In, out global::Stride.Graphics.TextureOptions Output_Out)
    {
      global::Stride.Graphics.TextureOptions flagsA_4 = Input_In;
      global::Stride.Graphics.TextureOptions flagsB_4 = Input_2_In;
      // Forwarded without validation of the combination.
      global::Stride.Graphics.TextureOptions result_52 = flagsA_4 | flagsB_4;
      Output_Out = result_52;
    }
    
    /// <summary>
    /// Dimension values OR as numbers: 2 | 1 gives 3. Whether 3 names a dimension depends on the
    /// type's members, not on this code.
    /// </summary>
    public static void OperatorBitwiseOr(global::Stride.Graphics.TextureDimension Input_In, global::Stride.Graphics.TextureDimension Input_2_In, out global::Stride.Graphics.TextureDimension Output_Out)
    {
      global::Stride.Graphics.TextureDimension flagsA_5 = Input_In;
      global::Stride.Graphics.TextureDimension flagsB_5 = Input_2_In;
      // Passed back as the same type with no range check.
      global::Stride.Graphics.TextureDimension result_53 = flagsA_5 | flagsB_5;
      Output_Out = result_53;
    }
    
    /// <summary>
    /// Address modes OR as numbers: 1 | 2 gives 3, which may or may not be a named mode.
    /// </summary>
    public static void OperatorBitwiseOr(global::Stride.Graphics.TextureAddressMode Input_In, global::Stride.Graphics.TextureAddressMode Input_2_In, out global::Stride.Graphics.TextureAddressMode Output_Out)
    {
      global::Stride.Graphics.TextureAddressMode flagsA_6 = Input_In;
      global::Stride.Graphics.TextureAddressMode flagsB_6 = Input_2_In;
      // The value goes out unchanged.
      global::Stride.Graphics.TextureAddressMode result_54 = flagsA_6 | flagsB_6;
      Output_Out = result_54;
    }
    
    /// <summary>
    /// Render group values OR as numbers: 3 | 4 gives 7. This is a numeric union of the two values,
    /// not a mask with one bit per group.
    /// </summary>
    public static void OperatorBitwiseOr(global::Stride.Rendering.RenderGroup Input_In, global::Stride.Rendering.RenderGroup Input_2_In, out global::Stride.Rendering.RenderGroup Output_Out)
    {
      global::Stride.Rendering.RenderGroup flagsA_7 = Input_In;
      global::Stride.Rendering.RenderGroup flagsB_7 = Input_2_In;
      // To build a mask from groups, use the RenderGroupMask overloads instead; this one only
      // returns a RenderGroup.
      global::Stride.Rendering.RenderGroup result_55 = flagsA_7 | flagsB_7;
      Output_Out = result_55;
    }
    
    /// <summary>
    /// The mask overload works on unsigned integers through explicit casts instead of applying |
    /// directly to the mask type.
    /// </summary>
    public static void OperatorBitwiseOr(global::Stride.Rendering.RenderGroupMask Input_In, global::Stride.Rendering.RenderGroupMask Input_2_In, out global::Stride.Rendering.RenderGroupMask Output_Out)
    {
      global::Stride.Rendering.RenderGroupMask flagsA_8 = Input_In;
      global::Stride.Rendering.RenderGroupMask flagsB_8 = Input_2_In;
      // Both masks are converted to uint, ORed, and the uint is converted back to a mask: 0x5 |
      // 0x3 becomes 0x7 and returns as that mask. Setting the top bit in either input keeps it,
      // since the work is unsigned.
      global::Stride.Rendering.RenderGroupMask result_56 = (global::Stride.Rendering.RenderGroupMask)((uint)flagsA_8 | (uint)flagsB_8);
      Output_Out = result_56;
    }
    
    /// <summary>
    /// Event types OR as numbers: 1 | 2 gives 3, a value that equals neither input under
    /// OperatorEquals.
    /// </summary>
    public static void OperatorBitwiseOr(global::Stride.Input.PointerEventType Input_In, global::Stride.Input.PointerEventType Input_2_In, out global::Stride.Input.PointerEventType Output_Out)
    {
      global::Stride.Input.PointerEventType flagsA_9 = Input_In;
      global::Stride.Input.PointerEventType flagsB_9 = Input_2_In;
      // Forwarded without checking that the result names an event type.
      global::Stride.Input.PointerEventType result_57 = flagsA_9 | flagsB_9;
      Output_Out = result_57;
    }
    
    /// <summary>
    /// Key values OR as numbers: 65 | 2 gives 67. If Keys is not a flag type, the result may be a
    /// different key or no key at all rather than "both keys".
    /// </summary>
    public static void OperatorBitwiseOr(global::Stride.Input.Keys Input_In, global::Stride.Input.Keys Input_2_In, out global::Stride.Input.Keys Output_Out)
    {
      global::Stride.Input.Keys flagsA_10 = Input_In;
      global::Stride.Input.Keys flagsB_10 = Input_2_In;
      // Passed back unchanged as a Keys value.
      global::Stride.Input.Keys result_58 = flagsA_10 | flagsB_10;
      Output_Out = result_58;
    }
    
    /// <summary>
    /// Blend operator values OR as numbers: 2 | 1 gives 3.
    /// </summary>
    public static void OperatorBitwiseOr(global::VL.Stride.Shaders.ShaderFX.BlendOperator Input_In, global::VL.Stride.Shaders.ShaderFX.BlendOperator Input_2_In, out global::VL.Stride.Shaders.ShaderFX.BlendOperator Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.BlendOperator flagsA_11 = Input_In;
      global::VL.Stride.Shaders.ShaderFX.BlendOperator flagsB_11 = Input_2_In;
      // The result goes out as a BlendOperator with no check.
      global::VL.Stride.Shaders.ShaderFX.BlendOperator result_59 = flagsA_11 | flagsB_11;
      Output_Out = result_59;
    }
    
    /// <summary>
    /// Sort modes OR as numbers: 1 | 2 gives 3.
    /// </summary>
    public static void OperatorBitwiseOr(global::VL.Stride.Rendering.Compositing.PredefinedSortMode Input_In, global::VL.Stride.Rendering.Compositing.PredefinedSortMode Input_2_In, out global::VL.Stride.Rendering.Compositing.PredefinedSortMode Output_Out)
    {
      global::VL.Stride.Rendering.Compositing.PredefinedSortMode flagsA_12 = Input_In;
      global::VL.Stride.Rendering.Compositing.PredefinedSortMode flagsB_12 = Input_2_In;
      // Forwarded unchanged.
      global::VL.Stride.Rendering.Compositing.PredefinedSortMode result_60 = flagsA_12 | flagsB_12;
      Output_Out = result_60;
    }
    
    /// <summary>
    /// Corners combine by union of bits: corner values 1 and 4 give 5, a value that holds both
    /// corners.
    /// </summary>
    public static void OperatorBitwiseOr(global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner Input_In, global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner Input_2_In, out global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner Output_Out)
    {
      global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner flagsA_13 = Input_In;
      global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner flagsB_13 = Input_2_In;
      // ORing a corner that is already present leaves the set as it is, so repeated calls are
      // harmless.
      global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner result_61 = flagsA_13 | flagsB_13;
      Output_Out = result_61;
    }
    
    /// <summary>
    /// For enum types, &amp; keeps only bits set in both inputs: 6 (0b110) &amp; 3 (0b011) gives 2
    /// (0b010). Inputs with no common bits give 0.
    /// </summary>
    public static void OperatorBitwiseAnd(global::Stride.Graphics.PrimitiveType Input_In, global::Stride.Graphics.PrimitiveType Input_2_In, out global::Stride.Graphics.PrimitiveType Output_Out)
    {
      global::Stride.Graphics.PrimitiveType flagsA_14 = Input_In;
      global::Stride.Graphics.PrimitiveType flagsB_14 = Input_2_In;
      // AND is commutative, and AND with 0 always gives 0.
      global::Stride.Graphics.PrimitiveType result_62 = flagsA_14 & flagsB_14;
      Output_Out = result_62;
    }
    
    /// <summary>
    /// PixelFormat values AND as numbers: 15 &amp; 10 gives 10. The result need not be a valid
    /// format.
    /// </summary>
    public static void OperatorBitwiseAnd(global::Stride.Graphics.PixelFormat Input_In, global::Stride.Graphics.PixelFormat Input_2_In, out global::Stride.Graphics.PixelFormat Output_Out)
    {
      global::Stride.Graphics.PixelFormat flagsA_15 = Input_In;
      global::Stride.Graphics.PixelFormat flagsB_15 = Input_2_In;
      // Forwarded as a PixelFormat without checking.
      global::Stride.Graphics.PixelFormat result_63 = flagsA_15 & flagsB_15;
      Output_Out = result_63;
    }
    
    /// <summary>
    /// Tests or extracts flags: 3 &amp; 2 gives 2, meaning flag 2 is present, while 1 &amp; 2 gives
    /// 0. Comparing the result with the flag through OperatorEquals turns this into a yes or no
    /// test.
    /// </summary>
    public static void OperatorBitwiseAnd(global::Stride.Graphics.BufferFlags Input_In, global::Stride.Graphics.BufferFlags Input_2_In, out global::Stride.Graphics.BufferFlags Output_Out)
    {
      global::Stride.Graphics.BufferFlags flagsA_16 = Input_In;
      global::Stride.Graphics.BufferFlags flagsB_16 = Input_2_In;
      // A 0 result means the two flag sets share nothing.
      global::Stride.Graphics.BufferFlags result_64 = flagsA_16 & flagsB_16;
      Output_Out = result_64;
    }
    
    /// <summary>
    /// 6 &amp; 4 gives 4, so flag 4 is set in 6; 6 &amp; 1 gives 0, so flag 1 is not.
    /// </summary>
    public static void OperatorBitwiseAnd(global::Stride.Graphics.TextureFlags Input_In, global::Stride.Graphics.TextureFlags Input_2_In, out global::Stride.Graphics.TextureFlags Output_Out)
    {
      global::Stride.Graphics.TextureFlags flagsA_17 = Input_In;
      global::Stride.Graphics.TextureFlags flagsB_17 = Input_2_In;
      // Forwarded unchanged.
      global::Stride.Graphics.TextureFlags result_65 = flagsA_17 & flagsB_17;
      Output_Out = result_65;
    }
    
    /// <summary>
    /// Option sets intersect: 3 &amp; 1 gives 1, and 2 &amp; 1 gives 0.
    /// </summary>
    public static void OperatorBitwiseAnd(global::Stride.Graphics.TextureOptions Input_In, global::Stride.Graphics.TextureOptions Input_2_In, out global::Stride.Graphics.TextureOptions Output_Out)
    {
      global::Stride.Graphics.TextureOptions flagsA_18 = Input_In;
      global::Stride.Graphics.TextureOptions flagsB_18 = Input_2_In;
      // The intersection goes out unchanged.
      global::Stride.Graphics.TextureOptions result_66 = flagsA_18 & flagsB_18;
      Output_Out = result_66;
    }
    
    /// <summary>
    /// Dimension values AND as numbers: 3 &amp; 2 gives 2. The result is only a numeric
    /// intersection.
    /// </summary>
    public static void OperatorBitwiseAnd(global::Stride.Graphics.TextureDimension Input_In, global::Stride.Graphics.TextureDimension Input_2_In, out global::Stride.Graphics.TextureDimension Output_Out)
    {
      global::Stride.Graphics.TextureDimension flagsA_19 = Input_In;
      global::Stride.Graphics.TextureDimension flagsB_19 = Input_2_In;
      // Forwarded without range checking.
      global::Stride.Graphics.TextureDimension result_67 = flagsA_19 & flagsB_19;
      Output_Out = result_67;
    }
    
    /// <summary>
    /// Address modes AND as numbers: 3 &amp; 1 gives 1.
    /// </summary>
    public static void OperatorBitwiseAnd(global::Stride.Graphics.TextureAddressMode Input_In, global::Stride.Graphics.TextureAddressMode Input_2_In, out global::Stride.Graphics.TextureAddressMode Output_Out)
    {
      global::Stride.Graphics.TextureAddressMode flagsA_20 = Input_In;
      global::Stride.Graphics.TextureAddressMode flagsB_20 = Input_2_In;
      // Passed back unchanged.
      global::Stride.Graphics.TextureAddressMode result_68 = flagsA_20 & flagsB_20;
      Output_Out = result_68;
    }
    
    /// <summary>
    /// Group values AND as numbers: 7 &amp; 4 gives 4. This is not a membership test for a mask;
    /// the RenderGroupMask overload covers masks.
    /// </summary>
    public static void OperatorBitwiseAnd(global::Stride.Rendering.RenderGroup Input_In, global::Stride.Rendering.RenderGroup Input_2_In, out global::Stride.Rendering.RenderGroup Output_Out)
    {
      global::Stride.Rendering.RenderGroup flagsA_21 = Input_In;
      global::Stride.Rendering.RenderGroup flagsB_21 = Input_2_In;
      // Forwarded unchanged.
      global::Stride.Rendering.RenderGroup result_69 = flagsA_21 & flagsB_21;
      Output_Out = result_69;
    }
    
    /// <summary>
    /// Keeps only the groups present in both masks, computed on uint values.
    /// </summary>
    public static void OperatorBitwiseAnd(global::Stride.Rendering.RenderGroupMask Input_In, global::Stride.Rendering.RenderGroupMask Input_2_In, out global::Stride.Rendering.RenderGroupMask Output_Out)
    {
      global::Stride.Rendering.RenderGroupMask flagsA_22 = Input_In;
      global::Stride.Rendering.RenderGroupMask flagsB_22 = Input_2_In;
      // Both masks are converted to uint, ANDed and converted back: 0x7 & 0x5 gives 0x5. A zero
      // result means the masks share no group.
      global::Stride.Rendering.RenderGroupMask result_70 = (global::Stride.Rendering.RenderGroupMask)((uint)flagsA_22 & (uint)flagsB_22);
      Output_Out = result_70;
    }
    
    /// <summary>
    /// Event types AND as numbers: 3 &amp; 2 gives 2, so 2 was part of the combination 3.
    /// </summary>
    public static void OperatorBitwiseAnd(global::Stride.Input.PointerEventType Input_In, global::Stride.Input.PointerEventType Input_2_In, out global::Stride.Input.PointerEventType Output_Out)
    {
      global::Stride.Input.PointerEventType flagsA_23 = Input_In;
      global::Stride.Input.PointerEventType flagsB_23 = Input_2_In;
      // Forwarded unchanged.
      global::Stride.Input.PointerEventType result_71 = flagsA_23 & flagsB_23;
      Output_Out = result_71;
    }
    
    /// <summary>
    /// Key values AND as numbers: 67 &amp; 2 gives 2. This is a meaningful test only if the key
    /// values are meant to be combined as bits.
    /// </summary>
    public static void OperatorBitwiseAnd(global::Stride.Input.Keys Input_In, global::Stride.Input.Keys Input_2_In, out global::Stride.Input.Keys Output_Out)
    {
      global::Stride.Input.Keys flagsA_24 = Input_In;
      global::Stride.Input.Keys flagsB_24 = Input_2_In;
      // Passed back as a Keys value.
      global::Stride.Input.Keys result_72 = flagsA_24 & flagsB_24;
      Output_Out = result_72;
    }
    
    /// <summary>
    /// Blend operator values AND as numbers: 3 &amp; 1 gives 1.
    /// </summary>
    public static void OperatorBitwiseAnd(global::VL.Stride.Shaders.ShaderFX.BlendOperator Input_In, global::VL.Stride.Shaders.ShaderFX.BlendOperator Input_2_In, out global::VL.Stride.Shaders.ShaderFX.BlendOperator Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.BlendOperator flagsA_25 = Input_In;
      global::VL.Stride.Shaders.ShaderFX.BlendOperator flagsB_25 = Input_2_In;
      // Forwarded unchanged.
      global::VL.Stride.Shaders.ShaderFX.BlendOperator result_73 = flagsA_25 & flagsB_25;
      Output_Out = result_73;
    }
    
    /// <summary>
    /// Sort modes AND as numbers: 3 &amp; 2 gives 2.
    /// </summary>
    public static void OperatorBitwiseAnd(global::VL.Stride.Rendering.Compositing.PredefinedSortMode Input_In, global::VL.Stride.Rendering.Compositing.PredefinedSortMode Input_2_In, out global::VL.Stride.Rendering.Compositing.PredefinedSortMode Output_Out)
    {
      global::VL.Stride.Rendering.Compositing.PredefinedSortMode flagsA_26 = Input_In;
      global::VL.Stride.Rendering.Compositing.PredefinedSortMode flagsB_26 = Input_2_In;
      // Passed through unchanged.
      global::VL.Stride.Rendering.Compositing.PredefinedSortMode result_74 = flagsA_26 & flagsB_26;
      Output_Out = result_74;
    }
    
    /// <summary>
    /// Tests for a corner inside a combination: 5 &amp; 4 gives 4, so corner 4 is present, while 5
    /// &amp; 2 gives 0.
    /// </summary>
    public static void OperatorBitwiseAnd(global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner Input_In, global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner Input_2_In, out global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner Output_Out)
    {
      global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner flagsA_27 = Input_In;
      global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner flagsB_27 = Input_2_In;
      // Feed the result together with the corner into OperatorEquals to get a bool.
      global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner result_75 = flagsA_27 & flagsB_27;
      Output_Out = result_75;
    }
    
    /// <summary>
    /// For enum types, ^ sets the bits where the inputs differ: 6 (0b110) ^ 3 (0b011) gives 5
    /// (0b101). A value XORed with itself gives 0.
    /// </summary>
    public static void OperatorBitwiseExclusiveOr(global::Stride.Graphics.PrimitiveType Input_In, global::Stride.Graphics.PrimitiveType Input_2_In, out global::Stride.Graphics.PrimitiveType Output_Out)
    {
      global::Stride.Graphics.PrimitiveType flagsA_28 = Input_In;
      global::Stride.Graphics.PrimitiveType flagsB_28 = Input_2_In;
      // Applying the same XOR twice restores the original: (6 ^ 3) ^ 3 is 6 again.
      global::Stride.Graphics.PrimitiveType result_76 = flagsA_28 ^ flagsB_28;
      Output_Out = result_76;
    }
    
    /// <summary>
    /// PixelFormat values XOR as numbers: 10 ^ 11 gives 1. The result is a bit difference, not a
    /// format.
    /// </summary>
    public static void OperatorBitwiseExclusiveOr(global::Stride.Graphics.PixelFormat Input_In, global::Stride.Graphics.PixelFormat Input_2_In, out global::Stride.Graphics.PixelFormat Output_Out)
    {
      global::Stride.Graphics.PixelFormat flagsA_29 = Input_In;
      global::Stride.Graphics.PixelFormat flagsB_29 = Input_2_In;
      // Forwarded without checking that it names a member.
      global::Stride.Graphics.PixelFormat result_77 = flagsA_29 ^ flagsB_29;
      Output_Out = result_77;
    }
    
    /// <summary>
    /// Toggles flags: 3 ^ 1 gives 2, turning flag 1 off, while 2 ^ 1 gives 3, turning it on. Unlike
    /// OR, XOR removes a flag that is already present.
    /// </summary>
    public static void OperatorBitwiseExclusiveOr(global::Stride.Graphics.BufferFlags Input_In, global::Stride.Graphics.BufferFlags Input_2_In, out global::Stride.Graphics.BufferFlags Output_Out)
    {
      global::Stride.Graphics.BufferFlags flagsA_30 = Input_In;
      global::Stride.Graphics.BufferFlags flagsB_30 = Input_2_In;
      // To clear a flag only when it is set, test with AND first, because XOR sets it if it was
      // absent.
      global::Stride.Graphics.BufferFlags result_78 = flagsA_30 ^ flagsB_30;
      Output_Out = result_78;
    }
    
    /// <summary>
    /// Toggles texture flags: 6 ^ 4 gives 2, and 2 ^ 4 gives 6.
    /// </summary>
    public static void OperatorBitwiseExclusiveOr(global::Stride.Graphics.TextureFlags Input_In, global::Stride.Graphics.TextureFlags Input_2_In, out global::Stride.Graphics.TextureFlags Output_Out)
    {
      global::Stride.Graphics.TextureFlags flagsA_31 = Input_In;
      global::Stride.Graphics.TextureFlags flagsB_31 = Input_2_In;
      // Forwarded unchanged.
      global::Stride.Graphics.TextureFlags result_79 = flagsA_31 ^ flagsB_31;
      Output_Out = result_79;
    }
    
    /// <summary>
    /// Option sets XOR as numbers: 3 ^ 2 gives 1.
    /// </summary>
    public static void OperatorBitwiseExclusiveOr(global::Stride.Graphics.TextureOptions Input_In, global::Stride.Graphics.TextureOptions Input_2_In, out global::Stride.Graphics.TextureOptions Output_Out)
    {
      global::Stride.Graphics.TextureOptions flagsA_32 = Input_In;
      global::Stride.Graphics.TextureOptions flagsB_32 = Input_2_In;
      // Passed back without validation.
      global::Stride.Graphics.TextureOptions result_80 = flagsA_32 ^ flagsB_32;
      Output_Out = result_80;
    }
    
    /// <summary>
    /// Dimension values XOR as numbers: 3 ^ 1 gives 2.
    /// </summary>
    public static void OperatorBitwiseExclusiveOr(global::Stride.Graphics.TextureDimension Input_In, global::Stride.Graphics.TextureDimension Input_2_In, out global::Stride.Graphics.TextureDimension Output_Out)
    {
      global::Stride.Graphics.TextureDimension flagsA_33 = Input_In;
      global::Stride.Graphics.TextureDimension flagsB_33 = Input_2_In;
      // Forwarded unchanged.
      global::Stride.Graphics.TextureDimension result_81 = flagsA_33 ^ flagsB_33;
      Output_Out = result_81;
    }
    
    /// <summary>
    /// Address modes XOR as numbers: 3 ^ 2 gives 1.
    /// </summary>
    public static void OperatorBitwiseExclusiveOr(global::Stride.Graphics.TextureAddressMode Input_In, global::Stride.Graphics.TextureAddressMode Input_2_In, out global::Stride.Graphics.TextureAddressMode Output_Out)
    {
      global::Stride.Graphics.TextureAddressMode flagsA_34 = Input_In;
      global::Stride.Graphics.TextureAddressMode flagsB_34 = Input_2_In;
      // Passed back unchanged.
      global::Stride.Graphics.TextureAddressMode result_82 = flagsA_34 ^ flagsB_34;
      Output_Out = result_82;
    }
    
    /// <summary>
    /// Group values XOR as numbers: 7 ^ 4 gives 3.
    /// </summary>
    public static void OperatorBitwiseExclusiveOr(global::Stride.Rendering.RenderGroup Input_In, global::Stride.Rendering.RenderGroup Input_2_In, out global::Stride.Rendering.RenderGroup Output_Out)
    {
      global::Stride.Rendering.RenderGroup flagsA_35 = Input_In;
      global::Stride.Rendering.RenderGroup flagsB_35 = Input_2_In;
      // Forwarded unchanged.
      global::Stride.Rendering.RenderGroup result_83 = flagsA_35 ^ flagsB_35;
      Output_Out = result_83;
    }
    
    /// <summary>
    /// Toggles groups in a mask, computed on unsigned integer values.
    /// </summary>
    public static void OperatorBitwiseExclusiveOr(global::Stride.Rendering.RenderGroupMask Input_In, global::Stride.Rendering.RenderGroupMask Input_2_In, out global::Stride.Rendering.RenderGroupMask Output_Out)
    {
      global::Stride.Rendering.RenderGroupMask flagsA_36 = Input_In;
      global::Stride.Rendering.RenderGroupMask flagsB_36 = Input_2_In;
      // Both masks are converted to uint, XORed and converted back: 0x7 ^ 0x5 gives 0x2. Using the
      // same second mask again restores 0x7.
      global::Stride.Rendering.RenderGroupMask result_84 = (global::Stride.Rendering.RenderGroupMask)((uint)flagsA_36 ^ (uint)flagsB_36);
      Output_Out = result_84;
    }
    
    /// <summary>
    /// Event types XOR as numbers: 3 ^ 1 gives 2.
    /// </summary>
    public static void OperatorBitwiseExclusiveOr(global::Stride.Input.PointerEventType Input_In, global::Stride.Input.PointerEventType Input_2_In, out global::Stride.Input.PointerEventType Output_Out)
    {
      global::Stride.Input.PointerEventType flagsA_37 = Input_In;
      global::Stride.Input.PointerEventType flagsB_37 = Input_2_In;
      // Forwarded unchanged.
      global::Stride.Input.PointerEventType result_85 = flagsA_37 ^ flagsB_37;
      Output_Out = result_85;
    }
    
    /// <summary>
    /// Key values XOR as numbers: 67 ^ 2 gives 65.
    /// </summary>
    public static void OperatorBitwiseExclusiveOr(global::Stride.Input.Keys Input_In, global::Stride.Input.Keys Input_2_In, out global::Stride.Input.Keys Output_Out)
    {
      global::Stride.Input.Keys flagsA_38 = Input_In;
      global::Stride.Input.Keys flagsB_38 = Input_2_In;
      // Passed back as a Keys value.
      global::Stride.Input.Keys result_86 = flagsA_38 ^ flagsB_38;
      Output_Out = result_86;
    }
    
    /// <summary>
    /// Blend operator values XOR as numbers: 3 ^ 1 gives 2.
    /// </summary>
    public static void OperatorBitwiseExclusiveOr(global::VL.Stride.Shaders.ShaderFX.BlendOperator Input_In, global::VL.Stride.Shaders.ShaderFX.BlendOperator Input_2_In, out global::VL.Stride.Shaders.ShaderFX.BlendOperator Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.BlendOperator flagsA_39 = Input_In;
      global::VL.Stride.Shaders.ShaderFX.BlendOperator flagsB_39 = Input_2_In;
      // Forwarded unchanged.
      global::VL.Stride.Shaders.ShaderFX.BlendOperator result_87 = flagsA_39 ^ flagsB_39;
      Output_Out = result_87;
    }
    
    /// <summary>
    /// Sort modes XOR as numbers: 3 ^ 1 gives 2.
    /// </summary>
    public static void OperatorBitwiseExclusiveOr(global::VL.Stride.Rendering.Compositing.PredefinedSortMode Input_In, global::VL.Stride.Rendering.Compositing.PredefinedSortMode Input_2_In, out global::VL.Stride.Rendering.Compositing.PredefinedSortMode Output_Out)
    {
      global::VL.Stride.Rendering.Compositing.PredefinedSortMode flagsA_40 = Input_In;
      global::VL.Stride.Rendering.Compositing.PredefinedSortMode flagsB_40 = Input_2_In;
      // Passed through unchanged.
      global::VL.Stride.Rendering.Compositing.PredefinedSortMode result_88 = flagsA_40 ^ flagsB_40;
      Output_Out = result_88;
    }
    
    /// <summary>
    /// Toggles corners: 5 ^ 4 gives 1, removing corner 4, and 1 ^ 4 gives 5, adding it back.
    /// </summary>
    public static void OperatorBitwiseExclusiveOr(global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner Input_In, global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner Input_2_In, out global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner Output_Out)
    {
      global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner flagsA_41 = Input_In;
      global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner flagsB_41 = Input_2_In;
      // Forwarded unchanged.
      global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner result_89 = flagsA_41 ^ flagsB_41;
      Output_Out = result_89;
    }
    
    /// <summary>
    /// The local is left unassigned and handed to the generic helper as an out argument. C#
    /// requires the helper to assign it before returning, so it is definitely assigned on the next
    /// line. The output is exactly what CreateDefault_Generic produces for VertexDeclaration; this
    /// method adds no value of its own.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.VertexDeclaration Output_Out)
    {
      global::Stride.Graphics.VertexDeclaration defaultValue_42;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.VertexDeclaration>(out defaultValue_42);
      // Forwarding the helper's value keeps this overload tied to the generic helper, so any
      // change to the helper changes every overload that uses it.
      Output_Out = defaultValue_42;
    }
    
    /// <summary>
    /// Same delegation as the VertexDeclaration overload, with VertexElement as the type argument.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.VertexElement Output_Out)
    {
      global::Stride.Graphics.VertexElement defaultValue_43;
      // The type argument is given explicitly, so the helper is called for exactly VertexElement.
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.VertexElement>(out defaultValue_43);
      Output_Out = defaultValue_43;
    }
    
    /// <summary>
    /// Delegates to the generic helper for PrimitiveType. The value can be compared against other
    /// PrimitiveType values with OperatorEquals.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.PrimitiveType Output_Out)
    {
      global::Stride.Graphics.PrimitiveType defaultValue_44;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.PrimitiveType>(out defaultValue_44);
      Output_Out = defaultValue_44;
    }
    
    /// <summary>
    /// Delegates to the generic helper for Buffer. Whether the result is an object or no object at
    /// all depends on that helper; callers should not assume a usable buffer.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.Buffer Output_Out)
    {
      global::Stride.Graphics.Buffer defaultValue_45;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.Buffer>(out defaultValue_45);
      Output_Out = defaultValue_45;
    }
    
    /// <summary>
    /// Delegates to the generic helper for Texture; no texture is created or set up here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.Texture Output_Out)
    {
      global::Stride.Graphics.Texture defaultValue_46;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.Texture>(out defaultValue_46);
      Output_Out = defaultValue_46;
    }
    
    /// <summary>
    /// Delegates to the generic helper for PixelFormat.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.PixelFormat Output_Out)
    {
      global::Stride.Graphics.PixelFormat defaultValue_47;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.PixelFormat>(out defaultValue_47);
      Output_Out = defaultValue_47;
    }
    
    /// <summary>
    /// Delegates to the generic helper for GraphicsOutput.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.GraphicsOutput Output_Out)
    {
      global::Stride.Graphics.GraphicsOutput defaultValue_48;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.GraphicsOutput>(out defaultValue_48);
      Output_Out = defaultValue_48;
    }
    
    /// <summary>
    /// Delegates to the generic helper for GraphicsPresenter; no presenter is set up here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.GraphicsPresenter Output_Out)
    {
      global::Stride.Graphics.GraphicsPresenter defaultValue_49;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.GraphicsPresenter>(out defaultValue_49);
      Output_Out = defaultValue_49;
    }
    
    /// <summary>
    /// Delegates to the generic helper for GraphicsDevice. This method opens no device, so its
    /// output should not be relied on as a live device.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.GraphicsDevice Output_Out)
    {
      global::Stride.Graphics.GraphicsDevice defaultValue_50;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.GraphicsDevice>(out defaultValue_50);
      Output_Out = defaultValue_50;
    }
    
    /// <summary>
    /// Delegates to the generic helper for DisplayMode.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.DisplayMode Output_Out)
    {
      global::Stride.Graphics.DisplayMode defaultValue_51;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.DisplayMode>(out defaultValue_51);
      Output_Out = defaultValue_51;
    }
    
    /// <summary>
    /// Delegates to the generic helper for Rational. OperatorEquals on two such results depends on
    /// Rational's own ==.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.Rational Output_Out)
    {
      global::Stride.Graphics.Rational defaultValue_52;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.Rational>(out defaultValue_52);
      Output_Out = defaultValue_52;
    }
    
    /// <summary>
    /// Unlike most overloads here, this one calls a type-specific CreateDefault_H that returns the
    /// value directly instead of filling an out parameter. The default therefore comes from that
    /// operations class rather than from the generic helper.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.BlendStateDescription Output_Out)
    {
      // The returned value is stored and forwarded, so any settings that CreateDefault_H applies
      // reach the caller unchanged.
      global::Stride.Graphics.BlendStateDescription defaultValue_53 = global::_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.BlendStateDescription._Operations_.CreateDefault_H();
      Output_Out = defaultValue_53;
    }
    
    /// <summary>
    /// Also takes the type-specific route through CreateDefault_H, so the default comes from that
    /// operations class and not from the generic helper.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.DepthStencilStateDescription Output_Out)
    {
      global::Stride.Graphics.DepthStencilStateDescription defaultValue_54 = global::_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.DepthStencilStateDescription._Operations_.CreateDefault_H();
      Output_Out = defaultValue_54;
    }
    
    /// <summary>
    /// Same type-specific route: CreateDefault_H in the RasterizerStateDescription operations class
    /// supplies the value, which is forwarded as is.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.RasterizerStateDescription Output_Out)
    {
      global::Stride.Graphics.RasterizerStateDescription defaultValue_55 = global::_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.RasterizerStateDescription._Operations_.CreateDefault_H();
      Output_Out = defaultValue_55;
    }
    
    /// <summary>
    /// Delegates to the generic helper for FastTextRenderer; no renderer state is set up here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.FastTextRenderer Output_Out)
    {
      global::Stride.Graphics.FastTextRenderer defaultValue_56;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.FastTextRenderer>(out defaultValue_56);
      Output_Out = defaultValue_56;
    }
    
    /// <summary>
    /// Delegates to the generic helper for TextureDescription. Its equality with other descriptions
    /// follows that type's ==.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.TextureDescription Output_Out)
    {
      global::Stride.Graphics.TextureDescription defaultValue_57;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.TextureDescription>(out defaultValue_57);
      Output_Out = defaultValue_57;
    }
    
    /// <summary>
    /// Delegates to the generic helper for TextureViewDescription.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.TextureViewDescription Output_Out)
    {
      global::Stride.Graphics.TextureViewDescription defaultValue_58;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.TextureViewDescription>(out defaultValue_58);
      Output_Out = defaultValue_58;
    }
    
    /// <summary>
    /// Delegates to the generic helper for BufferDescription.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.BufferDescription Output_Out)
    {
      global::Stride.Graphics.BufferDescription defaultValue_59;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.BufferDescription>(out defaultValue_59);
      Output_Out = defaultValue_59;
    }
    
    /// <summary>
    /// Delegates to the generic helper for BufferFlags. The result can be used as the starting
    /// point for combining flags with OperatorBitwiseOr.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.BufferFlags Output_Out)
    {
      global::Stride.Graphics.BufferFlags defaultValue_60;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.BufferFlags>(out defaultValue_60);
      Output_Out = defaultValue_60;
    }
    
    /// <summary>
    /// Delegates to the generic helper for BufferViewDescription, which belongs to the
    /// VL.Stride.Graphics namespace.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Graphics.BufferViewDescription Output_Out)
    {
      global::VL.Stride.Graphics.BufferViewDescription defaultValue_61;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Graphics.BufferViewDescription>(out defaultValue_61);
      Output_Out = defaultValue_61;
    }
    
    /// <summary>
    /// Delegates to the generic helper for TextureFlags.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.TextureFlags Output_Out)
    {
      global::Stride.Graphics.TextureFlags defaultValue_62;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.TextureFlags>(out defaultValue_62);
      Output_Out = defaultValue_62;
    }
    
    /// <summary>
    /// Delegates to the generic helper for DataPointer. No memory is allocated or pinned here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.DataPointer Output_Out)
    {
      global::Stride.Graphics.DataPointer defaultValue_63;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.DataPointer>(out defaultValue_63);
      Output_Out = defaultValue_63;
    }
    
    /// <summary>
    /// Delegates to the generic helper for DataBox; like DataPointer, nothing is allocated.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.DataBox Output_Out)
    {
      global::Stride.Graphics.DataBox defaultValue_64;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.DataBox>(out defaultValue_64);
      Output_Out = defaultValue_64;
    }
    
    /// <summary>
    /// Delegates to the generic helper for CommandList; no command list is created here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.CommandList Output_Out)
    {
      global::Stride.Graphics.CommandList defaultValue_65;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.CommandList>(out defaultValue_65);
      Output_Out = defaultValue_65;
    }
    
    /// <summary>
    /// Delegates to the generic helper for VertexPositionNormalTexture.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.VertexPositionNormalTexture Output_Out)
    {
      global::Stride.Graphics.VertexPositionNormalTexture defaultValue_66;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.VertexPositionNormalTexture>(out defaultValue_66);
      Output_Out = defaultValue_66;
    }
    
    /// <summary>
    /// Delegates to the generic helper for TextureOptions.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.TextureOptions Output_Out)
    {
      global::Stride.Graphics.TextureOptions defaultValue_67;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.TextureOptions>(out defaultValue_67);
      Output_Out = defaultValue_67;
    }
    
    /// <summary>
    /// Delegates to the generic helper for TextureDimension.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.TextureDimension Output_Out)
    {
      global::Stride.Graphics.TextureDimension defaultValue_68;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.TextureDimension>(out defaultValue_68);
      Output_Out = defaultValue_68;
    }
    
    /// <summary>
    /// Delegates to the generic helper for SamplerState; no sampler is created here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.SamplerState Output_Out)
    {
      global::Stride.Graphics.SamplerState defaultValue_69;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Graphics.SamplerState>(out defaultValue_69);
      Output_Out = defaultValue_69;
    }
    
    /// <summary>
    /// Uses the type-specific route: the TextureAddressMode operations class returns the default
    /// directly, so this value can differ from what the generic helper would give.
    /// </summary>
    public static void CreateDefault(out global::Stride.Graphics.TextureAddressMode Output_Out)
    {
      // This helper is named CreateDefault rather than CreateDefault_H, unlike the three
      // description overloads, and takes no arguments. Any change to its result changes this
      // overload's output.
      global::Stride.Graphics.TextureAddressMode defaultValue_70 = global::_VL_Stride_Runtime_TypeForwards_.Stride.API.Graphics.TextureAddressMode._Operations_.CreateDefault();
      Output_Out = defaultValue_70;
    }
    
    /// <summary>
    /// Delegates to the generic helper for the IImageEffect interface type; no implementation is
    /// picked here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.Images.IImageEffect Output_Out)
    {
      global::Stride.Rendering.Images.IImageEffect defaultValue_71;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.Images.IImageEffect>(out defaultValue_71);
      Output_Out = defaultValue_71;
    }
    
    /// <summary>
    /// Delegates to the generic helper for PostProcessingEffects.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.Images.PostProcessingEffects Output_Out)
    {
      global::Stride.Rendering.Images.PostProcessingEffects defaultValue_72;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.Images.PostProcessingEffects>(out defaultValue_72);
      Output_Out = defaultValue_72;
    }
    
    /// <summary>
    /// Delegates to the generic helper for ImageEffect.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.Images.ImageEffect Output_Out)
    {
      global::Stride.Rendering.Images.ImageEffect defaultValue_73;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.Images.ImageEffect>(out defaultValue_73);
      Output_Out = defaultValue_73;
    }
    
    /// <summary>
    /// Delegates to the generic helper for the IPostProcessingEffects interface type.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.Images.IPostProcessingEffects Output_Out)
    {
      global::Stride.Rendering.Images.IPostProcessingEffects defaultValue_74;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.Images.IPostProcessingEffects>(out defaultValue_74);
      Output_Out = defaultValue_74;
    }
    
    /// <summary>
    /// Delegates to the generic helper for the IGraphicsRenderer interface type.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.IGraphicsRenderer Output_Out)
    {
      global::Stride.Rendering.IGraphicsRenderer defaultValue_75;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.IGraphicsRenderer>(out defaultValue_75);
      Output_Out = defaultValue_75;
    }
    
    /// <summary>
    /// Delegates to the generic helper for IGraphicsRendererBase.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.IGraphicsRendererBase Output_Out)
    {
      global::Stride.Rendering.IGraphicsRendererBase defaultValue_76;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.IGraphicsRendererBase>(out defaultValue_76);
      Output_Out = defaultValue_76;
    }
    
    /// <summary>
    /// Delegates to the generic helper for IGraphicsRendererCore.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.IGraphicsRendererCore Output_Out)
    {
      global::Stride.Rendering.IGraphicsRendererCore defaultValue_77;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.IGraphicsRendererCore>(out defaultValue_77);
      Output_Out = defaultValue_77;
    }
    
    /// <summary>
    /// Delegates to the generic helper for RenderContext; no rendering context is set up here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.RenderContext Output_Out)
    {
      global::Stride.Rendering.RenderContext defaultValue_78;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.RenderContext>(out defaultValue_78);
      Output_Out = defaultValue_78;
    }
    
    /// <summary>
    /// Delegates to the generic helper for RenderView.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.RenderView Output_Out)
    {
      global::Stride.Rendering.RenderView defaultValue_79;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.RenderView>(out defaultValue_79);
      Output_Out = defaultValue_79;
    }
    
    /// <summary>
    /// Delegates to the generic helper for RenderDrawContext.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.RenderDrawContext Output_Out)
    {
      global::Stride.Rendering.RenderDrawContext defaultValue_80;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.RenderDrawContext>(out defaultValue_80);
      Output_Out = defaultValue_80;
    }
    
    /// <summary>
    /// Delegates to the generic helper for RenderGroup. The result can be combined with other
    /// groups by the bitwise overloads above.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.RenderGroup Output_Out)
    {
      global::Stride.Rendering.RenderGroup defaultValue_81;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.RenderGroup>(out defaultValue_81);
      Output_Out = defaultValue_81;
    }
    
    /// <summary>
    /// Delegates to the generic helper for RenderGroupMask. It is a starting point for building
    /// masks with OperatorBitwiseOr.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.RenderGroupMask Output_Out)
    {
      global::Stride.Rendering.RenderGroupMask defaultValue_82;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.RenderGroupMask>(out defaultValue_82);
      Output_Out = defaultValue_82;
    }
    
    /// <summary>
    /// Delegates to the generic helper for Model; no meshes are attached here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.Model Output_Out)
    {
      global::Stride.Rendering.Model defaultValue_83;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.Model>(out defaultValue_83);
      Output_Out = defaultValue_83;
    }
    
    /// <summary>
    /// Delegates to the generic helper for Mesh.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.Mesh Output_Out)
    {
      global::Stride.Rendering.Mesh defaultValue_84;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.Mesh>(out defaultValue_84);
      Output_Out = defaultValue_84;
    }
    
    /// <summary>
    /// Delegates to the generic helper for MeshDraw.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.MeshDraw Output_Out)
    {
      global::Stride.Rendering.MeshDraw defaultValue_85;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.MeshDraw>(out defaultValue_85);
      Output_Out = defaultValue_85;
    }
    
    /// <summary>
    /// Delegates to the generic helper for ParameterCollection.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.ParameterCollection Output_Out)
    {
      global::Stride.Rendering.ParameterCollection defaultValue_86;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.ParameterCollection>(out defaultValue_86);
      Output_Out = defaultValue_86;
    }
    
    /// <summary>
    /// The struct constraint limits T to non-nullable value types, so callers passing a class type
    /// argument fail to compile. T is passed unchanged into the helper's type argument, so the
    /// key's value type is fixed by the caller.
    /// </summary>
    public static void CreateDefault<T>(out global::Stride.Rendering.ValueParameterKey<T> Output_Out) where T : struct
    {
      global::Stride.Rendering.ValueParameterKey<T> defaultValue_87;
      // The helper is called with the closed type ValueParameterKey<T>, so each T gets its own
      // instantiation of the helper.
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.ValueParameterKey<T>>(out defaultValue_87);
      Output_Out = defaultValue_87;
    }
    
    /// <summary>
    /// No constraint on T, unlike the ValueParameterKey overload, so any type argument is allowed.
    /// T is forwarded into ObjectParameterKey&lt;T&gt; for the helper.
    /// </summary>
    public static void CreateDefault<T>(out global::Stride.Rendering.ObjectParameterKey<T> Output_Out)
    {
      global::Stride.Rendering.ObjectParameterKey<T> defaultValue_88;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.ObjectParameterKey<T>>(out defaultValue_88);
      Output_Out = defaultValue_88;
    }
    
    /// <summary>
    /// Delegates to the generic helper for the ParameterKey type itself. If ParameterKey compares
    /// by reference, separately created defaults may be unequal under OperatorEquals.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.ParameterKey Output_Out)
    {
      global::Stride.Rendering.ParameterKey defaultValue_89;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.ParameterKey>(out defaultValue_89);
      Output_Out = defaultValue_89;
    }
    
    /// <summary>
    /// Delegates to the generic helper for ParameterKeyInfo.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.ParameterKeyInfo Output_Out)
    {
      global::Stride.Rendering.ParameterKeyInfo defaultValue_90;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.ParameterKeyInfo>(out defaultValue_90);
      Output_Out = defaultValue_90;
    }
    
    /// <summary>
    /// T is unconstrained and forwarded into PermutationParameterKey&lt;T&gt;. The helper decides
    /// what the default key is for each T.
    /// </summary>
    public static void CreateDefault<T>(out global::Stride.Rendering.PermutationParameterKey<T> Output_Out)
    {
      global::Stride.Rendering.PermutationParameterKey<T> defaultValue_91;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.PermutationParameterKey<T>>(out defaultValue_91);
      Output_Out = defaultValue_91;
    }
    
    /// <summary>
    /// Delegates to the generic helper for PropertyKey.
    /// </summary>
    public static void CreateDefault(out global::Stride.Core.PropertyKey Output_Out)
    {
      global::Stride.Core.PropertyKey defaultValue_92;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Core.PropertyKey>(out defaultValue_92);
      Output_Out = defaultValue_92;
    }
    
    /// <summary>
    /// Delegates to the generic helper for the ISceneRenderer interface type.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.Compositing.ISceneRenderer Output_Out)
    {
      global::Stride.Rendering.Compositing.ISceneRenderer defaultValue_93;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.Compositing.ISceneRenderer>(out defaultValue_93);
      Output_Out = defaultValue_93;
    }
    
    /// <summary>
    /// Delegates to the generic helper for GameWindow; no window is opened here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Games.GameWindow Output_Out)
    {
      global::Stride.Games.GameWindow defaultValue_94;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Games.GameWindow>(out defaultValue_94);
      Output_Out = defaultValue_94;
    }
    
    /// <summary>
    /// Delegates to the generic helper for GameTime.
    /// </summary>
    public static void CreateDefault(out global::Stride.Games.GameTime Output_Out)
    {
      global::Stride.Games.GameTime defaultValue_95;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Games.GameTime>(out defaultValue_95);
      Output_Out = defaultValue_95;
    }
    
    /// <summary>
    /// Delegates to the generic helper for ProfilingKey.
    /// </summary>
    public static void CreateDefault(out global::Stride.Core.Diagnostics.ProfilingKey Output_Out)
    {
      global::Stride.Core.Diagnostics.ProfilingKey defaultValue_96;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Core.Diagnostics.ProfilingKey>(out defaultValue_96);
      Output_Out = defaultValue_96;
    }
    
    /// <summary>
    /// Delegates to the generic helper for Logger.
    /// </summary>
    public static void CreateDefault(out global::Stride.Core.Diagnostics.Logger Output_Out)
    {
      global::Stride.Core.Diagnostics.Logger defaultValue_97;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Core.Diagnostics.Logger>(out defaultValue_97);
      Output_Out = defaultValue_97;
    }
    
    /// <summary>
    /// Delegates to the generic helper for GlobalLogger.
    /// </summary>
    public static void CreateDefault(out global::Stride.Core.Diagnostics.GlobalLogger Output_Out)
    {
      global::Stride.Core.Diagnostics.GlobalLogger defaultValue_98;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Core.Diagnostics.GlobalLogger>(out defaultValue_98);
      Output_Out = defaultValue_98;
    }
    
    /// <summary>
    /// Delegates to the generic helper for ContentManager; no content is loaded here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Core.Serialization.Contents.ContentManager Output_Out)
    {
      global::Stride.Core.Serialization.Contents.ContentManager defaultValue_99;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Core.Serialization.Contents.ContentManager>(out defaultValue_99);
      Output_Out = defaultValue_99;
    }
    
    /// <summary>
    /// Delegates to the generic helper for the IServiceRegistry interface type; no services are
    /// registered here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Core.IServiceRegistry Output_Out)
    {
      global::Stride.Core.IServiceRegistry defaultValue_100;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Core.IServiceRegistry>(out defaultValue_100);
      Output_Out = defaultValue_100;
    }
    
    /// <summary>
    /// Delegates to the generic helper for Scene.
    /// </summary>
    public static void CreateDefault(out global::Stride.Engine.Scene Output_Out)
    {
      global::Stride.Engine.Scene defaultValue_101;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Engine.Scene>(out defaultValue_101);
      Output_Out = defaultValue_101;
    }
    
    /// <summary>
    /// Delegates to the generic helper for Entity; no components are attached here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Engine.Entity Output_Out)
    {
      global::Stride.Engine.Entity defaultValue_102;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Engine.Entity>(out defaultValue_102);
      Output_Out = defaultValue_102;
    }
    
    /// <summary>
    /// Delegates to the generic helper for EntityManager.
    /// </summary>
    public static void CreateDefault(out global::Stride.Engine.EntityManager Output_Out)
    {
      global::Stride.Engine.EntityManager defaultValue_103;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Engine.EntityManager>(out defaultValue_103);
      Output_Out = defaultValue_103;
    }
    
    /// <summary>
    /// Delegates to the generic helper for TransformComponent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Engine.TransformComponent Output_Out)
    {
      global::Stride.Engine.TransformComponent defaultValue_104;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Engine.TransformComponent>(out defaultValue_104);
      Output_Out = defaultValue_104;
    }
    
    /// <summary>
    /// Delegates to the generic helper for ActivableEntityComponent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Engine.ActivableEntityComponent Output_Out)
    {
      global::Stride.Engine.ActivableEntityComponent defaultValue_105;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Engine.ActivableEntityComponent>(out defaultValue_105);
      Output_Out = defaultValue_105;
    }
    
    /// <summary>
    /// Delegates to the generic helper for SceneInstance.
    /// </summary>
    public static void CreateDefault(out global::Stride.Engine.SceneInstance Output_Out)
    {
      global::Stride.Engine.SceneInstance defaultValue_106;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Engine.SceneInstance>(out defaultValue_106);
      Output_Out = defaultValue_106;
    }
    
    /// <summary>
    /// Delegates to the generic helper for ScriptComponent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Engine.ScriptComponent Output_Out)
    {
      global::Stride.Engine.ScriptComponent defaultValue_107;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Engine.ScriptComponent>(out defaultValue_107);
      Output_Out = defaultValue_107;
    }
    
    /// <summary>
    /// Delegates to the generic helper for EntityComponent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Engine.EntityComponent Output_Out)
    {
      global::Stride.Engine.EntityComponent defaultValue_108;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Engine.EntityComponent>(out defaultValue_108);
      Output_Out = defaultValue_108;
    }
    
    /// <summary>
    /// Delegates to the generic helper for ModelComponent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Engine.ModelComponent Output_Out)
    {
      global::Stride.Engine.ModelComponent defaultValue_109;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Engine.ModelComponent>(out defaultValue_109);
      Output_Out = defaultValue_109;
    }
    
    /// <summary>
    /// Delegates to the generic helper for InstancingComponent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Engine.InstancingComponent Output_Out)
    {
      global::Stride.Engine.InstancingComponent defaultValue_110;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Engine.InstancingComponent>(out defaultValue_110);
      Output_Out = defaultValue_110;
    }
    
    /// <summary>
    /// Delegates to the generic helper for InstanceComponent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Engine.InstanceComponent Output_Out)
    {
      global::Stride.Engine.InstanceComponent defaultValue_111;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Engine.InstanceComponent>(out defaultValue_111);
      Output_Out = defaultValue_111;
    }
    
    /// <summary>
    /// Delegates to the generic helper for TouchController; no device is queried here.
    /// </summary>
    public static void CreateDefault(out global::Stride.VirtualReality.TouchController Output_Out)
    {
      global::Stride.VirtualReality.TouchController defaultValue_112;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.VirtualReality.TouchController>(out defaultValue_112);
      Output_Out = defaultValue_112;
    }
    
    /// <summary>
    /// Delegates to the generic helper for VRDevice.
    /// </summary>
    public static void CreateDefault(out global::Stride.VirtualReality.VRDevice Output_Out)
    {
      global::Stride.VirtualReality.VRDevice defaultValue_113;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.VirtualReality.VRDevice>(out defaultValue_113);
      Output_Out = defaultValue_113;
    }
    
    /// <summary>
    /// Delegates to the generic helper for VRDeviceSystem.
    /// </summary>
    public static void CreateDefault(out global::Stride.VirtualReality.VRDeviceSystem Output_Out)
    {
      global::Stride.VirtualReality.VRDeviceSystem defaultValue_114;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.VirtualReality.VRDeviceSystem>(out defaultValue_114);
      Output_Out = defaultValue_114;
    }
    
    /// <summary>
    /// Delegates to the generic helper for TrackedItem.
    /// </summary>
    public static void CreateDefault(out global::Stride.VirtualReality.TrackedItem Output_Out)
    {
      global::Stride.VirtualReality.TrackedItem defaultValue_115;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.VirtualReality.TrackedItem>(out defaultValue_115);
      Output_Out = defaultValue_115;
    }
    
    /// <summary>
    /// Delegates to the generic helper for VROverlay.
    /// </summary>
    public static void CreateDefault(out global::Stride.VirtualReality.VROverlay Output_Out)
    {
      global::Stride.VirtualReality.VROverlay defaultValue_116;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.VirtualReality.VROverlay>(out defaultValue_116);
      Output_Out = defaultValue_116;
    }
    
    /// <summary>
    /// Delegates to the generic helper for InputManager; no input is polled here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.InputManager Output_Out)
    {
      global::Stride.Input.InputManager defaultValue_117;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.InputManager>(out defaultValue_117);
      Output_Out = defaultValue_117;
    }
    
    /// <summary>
    /// Delegates to the generic helper for KeyEvent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.KeyEvent Output_Out)
    {
      global::Stride.Input.KeyEvent defaultValue_118;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.KeyEvent>(out defaultValue_118);
      Output_Out = defaultValue_118;
    }
    
    /// <summary>
    /// Delegates to the generic helper for ButtonEvent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.ButtonEvent Output_Out)
    {
      global::Stride.Input.ButtonEvent defaultValue_119;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.ButtonEvent>(out defaultValue_119);
      Output_Out = defaultValue_119;
    }
    
    /// <summary>
    /// Delegates to the generic helper for InputEvent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.InputEvent Output_Out)
    {
      global::Stride.Input.InputEvent defaultValue_120;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.InputEvent>(out defaultValue_120);
      Output_Out = defaultValue_120;
    }
    
    /// <summary>
    /// Delegates to the generic helper for the IInputDevice interface type.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.IInputDevice Output_Out)
    {
      global::Stride.Input.IInputDevice defaultValue_121;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.IInputDevice>(out defaultValue_121);
      Output_Out = defaultValue_121;
    }
    
    /// <summary>
    /// Delegates to the generic helper for IInputSource.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.IInputSource Output_Out)
    {
      global::Stride.Input.IInputSource defaultValue_122;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.IInputSource>(out defaultValue_122);
      Output_Out = defaultValue_122;
    }
    
    /// <summary>
    /// Delegates to the generic helper for IMouseDevice.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.IMouseDevice Output_Out)
    {
      global::Stride.Input.IMouseDevice defaultValue_123;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.IMouseDevice>(out defaultValue_123);
      Output_Out = defaultValue_123;
    }
    
    /// <summary>
    /// Delegates to the generic helper for IKeyboardDevice.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.IKeyboardDevice Output_Out)
    {
      global::Stride.Input.IKeyboardDevice defaultValue_124;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.IKeyboardDevice>(out defaultValue_124);
      Output_Out = defaultValue_124;
    }
    
    /// <summary>
    /// Delegates to the generic helper for IPointerDevice.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.IPointerDevice Output_Out)
    {
      global::Stride.Input.IPointerDevice defaultValue_125;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.IPointerDevice>(out defaultValue_125);
      Output_Out = defaultValue_125;
    }
    
    /// <summary>
    /// Delegates to the generic helper for MouseButtonEvent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.MouseButtonEvent Output_Out)
    {
      global::Stride.Input.MouseButtonEvent defaultValue_126;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.MouseButtonEvent>(out defaultValue_126);
      Output_Out = defaultValue_126;
    }
    
    /// <summary>
    /// Delegates to the generic helper for MouseWheelEvent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.MouseWheelEvent Output_Out)
    {
      global::Stride.Input.MouseWheelEvent defaultValue_127;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.MouseWheelEvent>(out defaultValue_127);
      Output_Out = defaultValue_127;
    }
    
    /// <summary>
    /// Delegates to the generic helper for PointerEvent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.PointerEvent Output_Out)
    {
      global::Stride.Input.PointerEvent defaultValue_128;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.PointerEvent>(out defaultValue_128);
      Output_Out = defaultValue_128;
    }
    
    /// <summary>
    /// Delegates to the generic helper for TextInputEvent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.TextInputEvent Output_Out)
    {
      global::Stride.Input.TextInputEvent defaultValue_129;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.TextInputEvent>(out defaultValue_129);
      Output_Out = defaultValue_129;
    }
    
    /// <summary>
    /// Delegates to the generic helper for GestureEvent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.GestureEvent Output_Out)
    {
      global::Stride.Input.GestureEvent defaultValue_130;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.GestureEvent>(out defaultValue_130);
      Output_Out = defaultValue_130;
    }
    
    /// <summary>
    /// Delegates to the generic helper for GamePadButtonEvent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.GamePadButtonEvent Output_Out)
    {
      global::Stride.Input.GamePadButtonEvent defaultValue_131;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.GamePadButtonEvent>(out defaultValue_131);
      Output_Out = defaultValue_131;
    }
    
    /// <summary>
    /// Delegates to the generic helper for GameControllerDirectionEvent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.GameControllerDirectionEvent Output_Out)
    {
      global::Stride.Input.GameControllerDirectionEvent defaultValue_132;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.GameControllerDirectionEvent>(out defaultValue_132);
      Output_Out = defaultValue_132;
    }
    
    /// <summary>
    /// Delegates to the generic helper for Direction. The result can be compared with
    /// OperatorEquals and NE above.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.Direction Output_Out)
    {
      global::Stride.Input.Direction defaultValue_133;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.Direction>(out defaultValue_133);
      Output_Out = defaultValue_133;
    }
    
    /// <summary>
    /// Delegates to the generic helper for GameControllerButtonEvent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.GameControllerButtonEvent Output_Out)
    {
      global::Stride.Input.GameControllerButtonEvent defaultValue_134;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.GameControllerButtonEvent>(out defaultValue_134);
      Output_Out = defaultValue_134;
    }
    
    /// <summary>
    /// Delegates to the generic helper for GameControllerAxisEvent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.GameControllerAxisEvent Output_Out)
    {
      global::Stride.Input.GameControllerAxisEvent defaultValue_135;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.GameControllerAxisEvent>(out defaultValue_135);
      Output_Out = defaultValue_135;
    }
    
    /// <summary>
    /// Delegates to the generic helper for AxisEvent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.AxisEvent Output_Out)
    {
      global::Stride.Input.AxisEvent defaultValue_136;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.AxisEvent>(out defaultValue_136);
      Output_Out = defaultValue_136;
    }
    
    /// <summary>
    /// Delegates to the generic helper for ITextInputDevice.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.ITextInputDevice Output_Out)
    {
      global::Stride.Input.ITextInputDevice defaultValue_137;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.ITextInputDevice>(out defaultValue_137);
      Output_Out = defaultValue_137;
    }
    
    /// <summary>
    /// Delegates to the generic helper for PointerEventType. It is a starting point for combining
    /// event types with the bitwise overloads.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.PointerEventType Output_Out)
    {
      global::Stride.Input.PointerEventType defaultValue_138;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.PointerEventType>(out defaultValue_138);
      Output_Out = defaultValue_138;
    }
    
    /// <summary>
    /// Delegates to the generic helper for PointerPoint.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.PointerPoint Output_Out)
    {
      global::Stride.Input.PointerPoint defaultValue_139;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.PointerPoint>(out defaultValue_139);
      Output_Out = defaultValue_139;
    }
    
    /// <summary>
    /// Delegates to the generic helper for Keys. The result compares with other key values through
    /// OperatorEquals.
    /// </summary>
    public static void CreateDefault(out global::Stride.Input.Keys Output_Out)
    {
      global::Stride.Input.Keys defaultValue_140;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Input.Keys>(out defaultValue_140);
      Output_Out = defaultValue_140;
    }
    
    /// <summary>
    /// Delegates to the generic helper for CameraComponent.
    /// </summary>
    public static void CreateDefault(out global::Stride.Engine.CameraComponent Output_Out)
    {
      global::Stride.Engine.CameraComponent defaultValue_141;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Engine.CameraComponent>(out defaultValue_141);
      Output_Out = defaultValue_141;
    }
    
    /// <summary>
    /// Delegates to the generic helper for ShaderClassCode.
    /// </summary>
    public static void CreateDefault(out global::Stride.Shaders.ShaderClassCode Output_Out)
    {
      global::Stride.Shaders.ShaderClassCode defaultValue_142;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Shaders.ShaderClassCode>(out defaultValue_142);
      Output_Out = defaultValue_142;
    }
    
    /// <summary>
    /// Delegates to the generic helper for ShaderClassSource; no shader source is set here.
    /// </summary>
    public static void CreateDefault(out global::Stride.Shaders.ShaderClassSource Output_Out)
    {
      global::Stride.Shaders.ShaderClassSource defaultValue_143;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Shaders.ShaderClassSource>(out defaultValue_143);
      Output_Out = defaultValue_143;
    }
    
    /// <summary>
    /// Delegates to the generic helper for ShaderClassString.
    /// </summary>
    public static void CreateDefault(out global::Stride.Shaders.ShaderClassString Output_Out)
    {
      global::Stride.Shaders.ShaderClassString defaultValue_144;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Shaders.ShaderClassString>(out defaultValue_144);
      Output_Out = defaultValue_144;
    }
    
    /// <summary>
    /// T is unconstrained and forwarded into SetVar&lt;T&gt;; the helper decides the default for
    /// each T.
    /// </summary>
    public static void CreateDefault<T>(out global::VL.Stride.Shaders.ShaderFX.SetVar<T> Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.SetVar<T> defaultValue_145;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Shaders.ShaderFX.SetVar<T>>(out defaultValue_145);
      Output_Out = defaultValue_145;
    }
    
    /// <summary>
    /// Delegates to the generic helper for the IComputeVoid interface type.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Shaders.ShaderFX.IComputeVoid Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.IComputeVoid defaultValue_146;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Shaders.ShaderFX.IComputeVoid>(out defaultValue_146);
      Output_Out = defaultValue_146;
    }
    
    /// <summary>
    /// T is forwarded into IComputeValue&lt;T&gt;, an interface type. No implementation is chosen
    /// here.
    /// </summary>
    public static void CreateDefault<T>(out global::VL.Stride.Shaders.ShaderFX.IComputeValue<T> Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.IComputeValue<T> defaultValue_147;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Shaders.ShaderFX.IComputeValue<T>>(out defaultValue_147);
      Output_Out = defaultValue_147;
    }
    
    /// <summary>
    /// Both type parameters, TIn and TOut, are forwarded in order into Funk1In1Out. Swapping them
    /// at the call site gives a different closed type.
    /// </summary>
    public static void CreateDefault<TIn, TOut>(out global::VL.Stride.Shaders.ShaderFX.Functions.Funk1In1Out<TIn, TOut> Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.Functions.Funk1In1Out<TIn, TOut> defaultValue_148;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Shaders.ShaderFX.Functions.Funk1In1Out<TIn, TOut>>(out defaultValue_148);
      Output_Out = defaultValue_148;
    }
    
    /// <summary>
    /// All three type parameters are forwarded in declaration order into Funk2In1Out, so the two
    /// inputs and the output keep their positions.
    /// </summary>
    public static void CreateDefault<TIn1, TIn2, TOut>(out global::VL.Stride.Shaders.ShaderFX.Functions.Funk2In1Out<TIn1, TIn2, TOut> Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.Functions.Funk2In1Out<TIn1, TIn2, TOut> defaultValue_149;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Shaders.ShaderFX.Functions.Funk2In1Out<TIn1, TIn2, TOut>>(out defaultValue_149);
      Output_Out = defaultValue_149;
    }
    
    /// <summary>
    /// TIn and TOut are forwarded into the IFunk1In1OutDefinition interface type; the helper
    /// decides what the default is.
    /// </summary>
    public static void CreateDefault<TIn, TOut>(out global::VL.Stride.Shaders.ShaderFX.Functions.IFunk1In1OutDefinition<TIn, TOut> Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.Functions.IFunk1In1OutDefinition<TIn, TOut> defaultValue_150;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Shaders.ShaderFX.Functions.IFunk1In1OutDefinition<TIn, TOut>>(out defaultValue_150);
      Output_Out = defaultValue_150;
    }
    
    /// <summary>
    /// Delegates to the generic helper for SDF3D.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Shaders.ShaderFX.Functions.SDF3D Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.Functions.SDF3D defaultValue_151;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Shaders.ShaderFX.Functions.SDF3D>(out defaultValue_151);
      Output_Out = defaultValue_151;
    }
    
    /// <summary>
    /// Delegates to the generic helper for SF2D.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Shaders.ShaderFX.Functions.SF2D Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.Functions.SF2D defaultValue_152;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Shaders.ShaderFX.Functions.SF2D>(out defaultValue_152);
      Output_Out = defaultValue_152;
    }
    
    /// <summary>
    /// Delegates to the generic helper for VF3D.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Shaders.ShaderFX.Functions.VF3D Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.Functions.VF3D defaultValue_153;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Shaders.ShaderFX.Functions.VF3D>(out defaultValue_153);
      Output_Out = defaultValue_153;
    }
    
    /// <summary>
    /// Delegates to the generic helper for OpSDF.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Shaders.ShaderFX.Functions.OpSDF Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.Functions.OpSDF defaultValue_154;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Shaders.ShaderFX.Functions.OpSDF>(out defaultValue_154);
      Output_Out = defaultValue_154;
    }
    
    /// <summary>
    /// Delegates to the generic helper for OpSF2D.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Shaders.ShaderFX.Functions.OpSF2D Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.Functions.OpSF2D defaultValue_155;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Shaders.ShaderFX.Functions.OpSF2D>(out defaultValue_155);
      Output_Out = defaultValue_155;
    }
    
    /// <summary>
    /// Delegates to the generic helper for the IComputeNode interface type.
    /// </summary>
    public static void CreateDefault(out global::Stride.Rendering.Materials.IComputeNode Output_Out)
    {
      global::Stride.Rendering.Materials.IComputeNode defaultValue_156;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.Materials.IComputeNode>(out defaultValue_156);
      Output_Out = defaultValue_156;
    }
    
    /// <summary>
    /// Delegates to the generic helper for BlendOperator. The result can be compared or combined
    /// with the BlendOperator overloads above.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Shaders.ShaderFX.BlendOperator Output_Out)
    {
      global::VL.Stride.Shaders.ShaderFX.BlendOperator defaultValue_157;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Shaders.ShaderFX.BlendOperator>(out defaultValue_157);
      Output_Out = defaultValue_157;
    }
    
    /// <summary>
    /// Delegates to the generic helper for the IEffect interface type.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Rendering.IEffect Output_Out)
    {
      global::VL.Stride.Rendering.IEffect defaultValue_158;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Rendering.IEffect>(out defaultValue_158);
      Output_Out = defaultValue_158;
    }
    
    /// <summary>
    /// Delegates to the generic helper for EntityRendererComponent.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Rendering.EntityRendererComponent Output_Out)
    {
      global::VL.Stride.Rendering.EntityRendererComponent defaultValue_159;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Rendering.EntityRendererComponent>(out defaultValue_159);
      Output_Out = defaultValue_159;
    }
    
    /// <summary>
    /// Delegates to the generic helper for PredefinedSortMode.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Rendering.Compositing.PredefinedSortMode Output_Out)
    {
      global::VL.Stride.Rendering.Compositing.PredefinedSortMode defaultValue_160;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Rendering.Compositing.PredefinedSortMode>(out defaultValue_160);
      Output_Out = defaultValue_160;
    }
    
    /// <summary>
    /// Delegates to the generic helper for IComputeEffectDispatcher.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Rendering.ComputeEffect.IComputeEffectDispatcher Output_Out)
    {
      global::VL.Stride.Rendering.ComputeEffect.IComputeEffectDispatcher defaultValue_161;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Rendering.ComputeEffect.IComputeEffectDispatcher>(out defaultValue_161);
      Output_Out = defaultValue_161;
    }
    
    /// <summary>
    /// Delegates to the generic helper for WireframeComponent.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Rendering.WireframeComponent Output_Out)
    {
      global::VL.Stride.Rendering.WireframeComponent defaultValue_162;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Rendering.WireframeComponent>(out defaultValue_162);
      Output_Out = defaultValue_162;
    }
    
    /// <summary>
    /// Delegates to the generic helper for MeshOutlineComponent.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Rendering.MeshOutlineComponent Output_Out)
    {
      global::VL.Stride.Rendering.MeshOutlineComponent defaultValue_163;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Rendering.MeshOutlineComponent>(out defaultValue_163);
      Output_Out = defaultValue_163;
    }
    
    /// <summary>
    /// Delegates to the generic helper for the ISyncScript interface type.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Scripts.ISyncScript Output_Out)
    {
      global::VL.Stride.Scripts.ISyncScript defaultValue_164;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Scripts.ISyncScript>(out defaultValue_164);
      Output_Out = defaultValue_164;
    }
    
    /// <summary>
    /// Delegates to the generic helper for InterfaceSyncScript.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Scripts.InterfaceSyncScript Output_Out)
    {
      global::VL.Stride.Scripts.InterfaceSyncScript defaultValue_165;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Scripts.InterfaceSyncScript>(out defaultValue_165);
      Output_Out = defaultValue_165;
    }
    
    /// <summary>
    /// Delegates to the generic helper for FallbackMaterial.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Rendering.Materials.FallbackMaterial Output_Out)
    {
      global::VL.Stride.Rendering.Materials.FallbackMaterial defaultValue_166;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Rendering.Materials.FallbackMaterial>(out defaultValue_166);
      Output_Out = defaultValue_166;
    }
    
    /// <summary>
    /// Delegates to the generic helper for MemoryDataProvider; no memory is allocated or pinned
    /// here.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Graphics.MemoryDataProvider Output_Out)
    {
      global::VL.Stride.Graphics.MemoryDataProvider defaultValue_167;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Graphics.MemoryDataProvider>(out defaultValue_167);
      Output_Out = defaultValue_167;
    }
    
    /// <summary>
    /// Delegates to the generic helper for the IMemoryPinner interface type.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Graphics.IMemoryPinner Output_Out)
    {
      global::VL.Stride.Graphics.IMemoryPinner defaultValue_168;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Graphics.IMemoryPinner>(out defaultValue_168);
      Output_Out = defaultValue_168;
    }
    
    /// <summary>
    /// Delegates to the generic helper for the IGraphicsDataProvider interface type.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Graphics.IGraphicsDataProvider Output_Out)
    {
      global::VL.Stride.Graphics.IGraphicsDataProvider defaultValue_169;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Graphics.IGraphicsDataProvider>(out defaultValue_169);
      Output_Out = defaultValue_169;
    }
    
    /// <summary>
    /// Delegates to the generic helper for CircularSection, a type nested in the g3 MeshGenerator
    /// type. It is the only type here from outside the Stride and VL namespaces.
    /// </summary>
    public static void CreateDefault(out global::g3.MeshGenerator.CircularSection Output_Out)
    {
      global::g3.MeshGenerator.CircularSection defaultValue_170;
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::g3.MeshGenerator.CircularSection>(out defaultValue_170);
      Output_Out = defaultValue_170;
    }
    
    /// <summary>
    /// Delegates to the generic helper for SharpCorner. The result is a starting point for building
    /// corner sets with OperatorBitwiseOr.
    /// </summary>
    public static void CreateDefault(out global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner Output_Out)
    {
      global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner defaultValue_171;
      // As in every generic-helper overload, the local is filled through the helper's out argument
      // and then copied to Output_Out, so no path leaves the output unassigned.
      global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Stride.Rendering.Models.RoundRectangleMesh.SharpCorner>(out defaultValue_171);
      Output_Out = defaultValue_171;
    }
  }
}
