/*
 * Supplies the concrete operations that generic code in this project needs for specific types,
 * plus default values for many node types. The struct implements interfaces for creating defaults
 * and for float, int and Vector3 arithmetic. When it calls generic operations such as
 * Clamp_UnitRange, Max and Reference_C<bool>.CreateDefault, it passes itself as the adaptive type
 * argument. The static lookup class gathers CreateDefault overloads for camera, input, model,
 * light, rendering, windowing and physics types. Every method is static, returns through an out
 * parameter and forwards to exactly one other operation. There are no fields, so no state is
 * shared and calls can happen in any order.
 */
namespace _VL_Stride_Engine_
{
    // Adaptivity interfaces implementation
    public struct __AdaptiveImplementations__UFzEbZy7D3GNY8xnLUU17p : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.TreePatching.TreeNodeParentManager<object, global::Stride.Engine.Entity>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.TreePatching.TreeNodeParentManager<global::Stride.Engine.Entity, global::Stride.Engine.EntityComponent>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.TreePatching.TreeNodeParentManager<global::Stride.Engine.Scene, global::Stride.Engine.Scene>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<bool>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<float>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<float>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<float>, _CoreLibBasics_.Math.Ranges.IAdaptiveClamp_UnitRange<float>, _CoreLibBasics_.Math.IAdaptiveOperatorLess<float>, _CoreLibBasics_.Math.IAdaptiveZero<float>, _CoreLibBasics_.Math.IAdaptiveOne<float>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide<float>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<float>, _CoreLibBasics_.Math.IAdaptiveFloor_Float<float>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<float>, _CoreLibBasics_.Math.IAdaptiveOne<int>, _CoreLibBasics_.Math.IAdaptiveMax<int>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<int>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<_CoreLibBasics_.Primitive.Reference_C<bool>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<_VL_Stride_Engine_.Stride.Input.Helpers_C>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Engine.Entity>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Rendering.RenderGroup>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<string>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Matrix>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<global::Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.IAdaptiveLength<global::Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.EventArgs>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.IObservable<System.Reactive.EventPattern<System.EventArgs>>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.Reactive.Concurrency.IScheduler>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Vector2>
    {
        // Overloads in this struct differ only in the type of their out parameter, which C#
        // allows. The compiler picks the overload from the declared type of the variable the
        // caller passes with out. This one gives the default for TreeNodeParentManager<object,
        // Entity> through the library's generic default creation.
        public static void CreateDefault(out VL.Lib.Collections.TreePatching.TreeNodeParentManager<object, global::Stride.Engine.Entity> Output_Out)
        {
            // Declared unassigned on purpose: the out argument of the next call definitely assigns
            // it, which C# requires before it can be read.
            VL.Lib.Collections.TreePatching.TreeNodeParentManager<object, global::Stride.Engine.Entity> _acf8ccecf4774141bf8f54c0b0e2c9a6;
            // The generic helper decides what the default is for this type argument; nothing here
            // adds or checks a value.
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Lib.Collections.TreePatching.TreeNodeParentManager<object, global::Stride.Engine.Entity>>(out _acf8ccecf4774141bf8f54c0b0e2c9a6);
            // C# requires Output_Out to be assigned before the method returns, and this single
            // copy does that on the only path.
            Output_Out = _acf8ccecf4774141bf8f54c0b0e2c9a6;
        }
        
        // Same generic default pattern, for the <Entity, EntityComponent> form of the parent
        // manager. Each closed generic form needs its own overload because the struct lists each
        // form as a separate interface.
        public static void CreateDefault(out VL.Lib.Collections.TreePatching.TreeNodeParentManager<global::Stride.Engine.Entity, global::Stride.Engine.EntityComponent> Output_Out)
        {
            VL.Lib.Collections.TreePatching.TreeNodeParentManager<global::Stride.Engine.Entity, global::Stride.Engine.EntityComponent> _3e360c0b012947898f9c7d6da228b362;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Lib.Collections.TreePatching.TreeNodeParentManager<global::Stride.Engine.Entity, global::Stride.Engine.EntityComponent>>(out _3e360c0b012947898f9c7d6da228b362);
            Output_Out = _3e360c0b012947898f9c7d6da228b362;
        }
        
        // Default for the <Scene, Scene> form of the parent manager. Changing the type arguments
        // here also requires changing the matching interface in the struct's list, or the struct
        // no longer satisfies it.
        public static void CreateDefault(out VL.Lib.Collections.TreePatching.TreeNodeParentManager<global::Stride.Engine.Scene, global::Stride.Engine.Scene> Output_Out)
        {
            VL.Lib.Collections.TreePatching.TreeNodeParentManager<global::Stride.Engine.Scene, global::Stride.Engine.Scene> _21ce2a2ea1884c64960c7f8731ea812d;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Lib.Collections.TreePatching.TreeNodeParentManager<global::Stride.Engine.Scene, global::Stride.Engine.Scene>>(out _21ce2a2ea1884c64960c7f8731ea812d);
            Output_Out = _21ce2a2ea1884c64960c7f8731ea812d;
        }
        
        // The bool default is part of the struct's contract as IAdaptiveCreateDefault<bool>. The
        // struct passes itself to Reference_C<bool>.CreateDefault further down, so that call can
        // reach this overload through the type argument.
        public static void CreateDefault(out bool Output_Out)
        {
            bool _0f44c538ecfd4847890ae21f716598ab;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<bool>(out _0f44c538ecfd4847890ae21f716598ab);
            Output_Out = _0f44c538ecfd4847890ae21f716598ab;
        }
        
        // Float subtraction is delegated to the Float32 library operation. Input_In stays the
        // first argument and Input_2_In the second, so the operand order the caller sees is the
        // order the library receives.
        public static void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
        {
            // Copying the parameters into locals does not change the values; the call below
            // receives them exactly as given.
            float _910f48f97e8d40328f1e820eb58b7339 = Input_In;
            float _10a24f3f16dd41638ddc2346f6fab765 = Input_2_In;
            float _ca8e355cd09644ed91c03520cdc73eb4;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus(_910f48f97e8d40328f1e820eb58b7339, _10a24f3f16dd41638ddc2346f6fab765, out _ca8e355cd09644ed91c03520cdc73eb4);
            Output_Out = _ca8e355cd09644ed91c03520cdc73eb4;
        }
        
        // Float addition, forwarded in the same way as subtraction, with the inputs in their
        // original order.
        public static void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
        {
            float _910f48f97e8d40328f1e820eb58b7339 = Input_In;
            float _10a24f3f16dd41638ddc2346f6fab765 = Input_2_In;
            float _ca8e355cd09644ed91c03520cdc73eb4;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(_910f48f97e8d40328f1e820eb58b7339, _10a24f3f16dd41638ddc2346f6fab765, out _ca8e355cd09644ed91c03520cdc73eb4);
            Output_Out = _ca8e355cd09644ed91c03520cdc73eb4;
        }
        
        // Float multiplication of two floats. It is kept separate from OperatorMultiply_Scale
        // because the struct implements both IAdaptiveOperatorMultiply<float> and
        // IAdaptiveOperatorMultiply_Scale<float>, and each interface needs its own member.
        public static void OperatorMultiply(float Input_In, float Input_2_In, out float Output_Out)
        {
            float _910f48f97e8d40328f1e820eb58b7339 = Input_In;
            float _10a24f3f16dd41638ddc2346f6fab765 = Input_2_In;
            float _ca8e355cd09644ed91c03520cdc73eb4;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(_910f48f97e8d40328f1e820eb58b7339, _10a24f3f16dd41638ddc2346f6fab765, out _ca8e355cd09644ed91c03520cdc73eb4);
            Output_Out = _ca8e355cd09644ed91c03520cdc73eb4;
        }
        
        // Unlike the arithmetic methods, this does not call a float-specific routine. It calls the
        // generic Ranges operation and passes this struct as the adaptive type argument. The
        // struct also implements IAdaptiveZero<float>, IAdaptiveOne<float>,
        // IAdaptiveOperatorLess<float> and IAdaptiveOperatorGreater<float>, so generic code handed
        // this struct can reach those float operations. Removing an interface from the struct's
        // list can stop this call from compiling if the generic method's constraints require it.
        public static void Clamp_UnitRange(float Input_In, out float Output_Out)
        {
            float _12347a1ee55a45889d9774e205008860;
            // The generic call writes into the local through out, and the local is then copied to
            // Output_Out.
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Clamp_UnitRange<float, __AdaptiveImplementations__UFzEbZy7D3GNY8xnLUU17p>(Input_In, out _12347a1ee55a45889d9774e205008860);
            Output_Out = _12347a1ee55a45889d9774e205008860;
        }
        
        // The comparison result is a bool, not a float. Input_In is the left operand and
        // Input_2_In the right, and they are passed in that order unchanged.
        public static void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
        {
            float _910f48f97e8d40328f1e820eb58b7339 = Input_In;
            float _10a24f3f16dd41638ddc2346f6fab765 = Input_2_In;
            bool _9f9ddbf9affd43b196ba14bbfa1a9610;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorLess(_910f48f97e8d40328f1e820eb58b7339, _10a24f3f16dd41638ddc2346f6fab765, out _9f9ddbf9affd43b196ba14bbfa1a9610);
            Result_Out = _9f9ddbf9affd43b196ba14bbfa1a9610;
        }
        
        // Gives the float zero element for generic code that works through IAdaptiveZero<float>
        // instead of a literal.
        public static void Zero(out float Zero_Out)
        {
            float _2659fc598ec445fa9f5282c153f16ac2;
            _CoreLibBasics_.Primitive.Float32._Operations_.Zero(out _2659fc598ec445fa9f5282c153f16ac2);
            Zero_Out = _2659fc598ec445fa9f5282c153f16ac2;
        }
        
        // Float one element, the counterpart of Zero. The int overload of One further down is a
        // separate member because the struct also implements IAdaptiveOne<int>.
        public static void One(out float One_Out)
        {
            float _f1f1b3d2fddb419c8e2d6ef7f9f0e2b6;
            _CoreLibBasics_.Primitive.Float32._Operations_.One(out _f1f1b3d2fddb419c8e2d6ef7f9f0e2b6);
            One_Out = _f1f1b3d2fddb419c8e2d6ef7f9f0e2b6;
        }
        
        // Division is forwarded without any check. What happens when Input_2_In is zero is decided
        // by the Float32 operation, not here.
        public static void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
        {
            float _910f48f97e8d40328f1e820eb58b7339 = Input_In;
            float _10a24f3f16dd41638ddc2346f6fab765 = Input_2_In;
            float _ca8e355cd09644ed91c03520cdc73eb4;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorDivide(_910f48f97e8d40328f1e820eb58b7339, _10a24f3f16dd41638ddc2346f6fab765, out _ca8e355cd09644ed91c03520cdc73eb4);
            Output_Out = _ca8e355cd09644ed91c03520cdc73eb4;
        }
        
        // Float default through the generic helper. It is a separate member from Zero because it
        // serves IAdaptiveCreateDefault<float> rather than IAdaptiveZero<float>.
        public static void CreateDefault(out float Output_Out)
        {
            float _3ac5fbed15794b7385fb66032a8967fc;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<float>(out _3ac5fbed15794b7385fb66032a8967fc);
            Output_Out = _3ac5fbed15794b7385fb66032a8967fc;
        }
        
        // The second input is named Scalar_In but has the same float type as the first. This
        // method exists to satisfy IAdaptiveOperatorMultiply_Scale<float>, next to the plain
        // OperatorMultiply above.
        public static void OperatorMultiply_Scale(float Input_In, float Scalar_In, out float Output_Out)
        {
            float _910f48f97e8d40328f1e820eb58b7339 = Input_In;
            float _244b7da804914163801a690a54061c35 = Scalar_In;
            float _ca8e355cd09644ed91c03520cdc73eb4;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply_Scale(_910f48f97e8d40328f1e820eb58b7339, _244b7da804914163801a690a54061c35, out _ca8e355cd09644ed91c03520cdc73eb4);
            Output_Out = _ca8e355cd09644ed91c03520cdc73eb4;
        }
        
        // Flooring is done by the Float32 library operation; the input reaches it without any
        // conversion.
        public static void Floor_Float(float Input_In, out float Output_Out)
        {
            float _f65e6edb26e243ab872dad3dd0d677ed;
            _CoreLibBasics_.Primitive.Float32._Operations_.Floor_Float(Input_In, out _f65e6edb26e243ab872dad3dd0d677ed);
            Output_Out = _f65e6edb26e243ab872dad3dd0d677ed;
        }
        
        // Float greater-than comparison, with the same operand order as OperatorLess above.
        public static void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out)
        {
            float _910f48f97e8d40328f1e820eb58b7339 = Input_In;
            float _10a24f3f16dd41638ddc2346f6fab765 = Input_2_In;
            bool _9f9ddbf9affd43b196ba14bbfa1a9610;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(_910f48f97e8d40328f1e820eb58b7339, _10a24f3f16dd41638ddc2346f6fab765, out _9f9ddbf9affd43b196ba14bbfa1a9610);
            Result_Out = _9f9ddbf9affd43b196ba14bbfa1a9610;
        }
        
        // The int one element, needed because the struct implements IAdaptiveOne<int> as well as
        // the float version.
        public static void One(out int One_Out)
        {
            int _c6b49ace844f455eb985534bb1075ede;
            _CoreLibBasics_.Primitive.Integer32._Operations_.One(out _c6b49ace844f455eb985534bb1075ede);
            One_Out = _c6b49ace844f455eb985534bb1075ede;
        }
        
        // Like Clamp_UnitRange, this calls a generic Ranges operation and passes this struct as
        // the adaptive type argument, here with int as the value type. The struct implements
        // IAdaptiveOne<int>, IAdaptiveMax<int> and IAdaptiveOperatorGreater<int>, which are the
        // int operations available to that generic code through this type.
        public static void Max(int Input_In, int Input_2_In, out int Output_Out)
        {
            int _910f48f97e8d40328f1e820eb58b7339 = Input_In;
            int _10a24f3f16dd41638ddc2346f6fab765 = Input_2_In;
            int _ca8e355cd09644ed91c03520cdc73eb4;
            // Input order is kept: the first and second inputs go to the generic Max in the order
            // they were received.
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<int, __AdaptiveImplementations__UFzEbZy7D3GNY8xnLUU17p>(_910f48f97e8d40328f1e820eb58b7339, _10a24f3f16dd41638ddc2346f6fab765, out _ca8e355cd09644ed91c03520cdc73eb4);
            Output_Out = _ca8e355cd09644ed91c03520cdc73eb4;
        }
        
        // Int greater-than, forwarded to the Integer32 operations rather than the generic Ranges
        // path used by Max.
        public static void OperatorGreater(int Input_In, int Input_2_In, out bool Result_Out)
        {
            int _910f48f97e8d40328f1e820eb58b7339 = Input_In;
            int _10a24f3f16dd41638ddc2346f6fab765 = Input_2_In;
            bool _9f9ddbf9affd43b196ba14bbfa1a9610;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreater(_910f48f97e8d40328f1e820eb58b7339, _10a24f3f16dd41638ddc2346f6fab765, out _9f9ddbf9affd43b196ba14bbfa1a9610);
            Result_Out = _9f9ddbf9affd43b196ba14bbfa1a9610;
        }
        
        // Builds the default Reference_C<bool> by passing this struct as the adaptive type
        // argument. The struct implements IAdaptiveCreateDefault<bool> through the bool overload
        // above, which gives Reference_C that contract through the type argument.
        public static void CreateDefault(out _CoreLibBasics_.Primitive.Reference_C<bool> Output_Out)
        {
            // The factory returns its value directly, so no out local is needed, unlike the
            // generic-helper overloads above.
            _CoreLibBasics_.Primitive.Reference_C<bool> _11a1801c51ee436babd8ed56d0dbe2a8 = _CoreLibBasics_.Primitive.Reference_C<bool>.CreateDefault<__AdaptiveImplementations__UFzEbZy7D3GNY8xnLUU17p>();
            Output_Out = _11a1801c51ee436babd8ed56d0dbe2a8;
        }
        
        // Default Helpers_C comes from that type's own static factory. The lookup class below has
        // an overload for the same type that makes the same call, so a change to how this default
        // is built should be kept in step in both places.
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Input.Helpers_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Input.Helpers_C _172366c874d14b6a94b4f96fc386e350 = _VL_Stride_Engine_.Stride.Input.Helpers_C.CreateDefault();
            Output_Out = _172366c874d14b6a94b4f96fc386e350;
        }
        
        // Entity default through the generic helper, which satisfies
        // IAdaptiveCreateDefault<Entity>. That interface also makes this struct usable as AdM for
        // GetPatchScript_C<Entity> at the end of the document.
        public static void CreateDefault(out global::Stride.Engine.Entity Output_Out)
        {
            global::Stride.Engine.Entity _a14d531fa7864a64935b94594863f0a9;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Engine.Entity>(out _a14d531fa7864a64935b94594863f0a9);
            Output_Out = _a14d531fa7864a64935b94594863f0a9;
        }
        
        // RenderGroup default through the generic helper, for IAdaptiveCreateDefault<RenderGroup>.
        public static void CreateDefault(out global::Stride.Rendering.RenderGroup Output_Out)
        {
            global::Stride.Rendering.RenderGroup _bcb851a36417489aade03822740e9eff;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Rendering.RenderGroup>(out _bcb851a36417489aade03822740e9eff);
            Output_Out = _bcb851a36417489aade03822740e9eff;
        }
        
        // The string default does not use the generic helper. It comes from the String operations,
        // so whatever default string that operation defines is the one returned here.
        public static void CreateDefault(out string Output_Out)
        {
            string _d482e54ad6544026b206563b177bbc35 = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
            Output_Out = _d482e54ad6544026b206563b177bbc35;
        }
        
        // The Matrix default also comes from a type-specific operation (the 3D Matrix operations)
        // rather than the generic helper.
        public static void CreateDefault(out global::Stride.Core.Mathematics.Matrix Output_Out)
        {
            global::Stride.Core.Mathematics.Matrix _6e5691a02ea1498f96f94803d78e3713 = _CoreLibBasics_._3D.Matrix._Operations_.CreateDefault();
            Output_Out = _6e5691a02ea1498f96f94803d78e3713;
        }
        
        // Vector3 subtraction uses the 3D Vector3 operations. Input_In is the first operand and
        // Input_2_In the second.
        public static void OperatorMinus(global::Stride.Core.Mathematics.Vector3 Input_In, global::Stride.Core.Mathematics.Vector3 Input_2_In, out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector3 _910f48f97e8d40328f1e820eb58b7339 = Input_In;
            global::Stride.Core.Mathematics.Vector3 _10a24f3f16dd41638ddc2346f6fab765 = Input_2_In;
            global::Stride.Core.Mathematics.Vector3 _ca8e355cd09644ed91c03520cdc73eb4;
            _CoreLibBasics_._3D.Vector3._Operations_.OperatorMinus(_910f48f97e8d40328f1e820eb58b7339, _10a24f3f16dd41638ddc2346f6fab765, out _ca8e355cd09644ed91c03520cdc73eb4);
            Output_Out = _ca8e355cd09644ed91c03520cdc73eb4;
        }
        
        // Of all the methods here, only this one takes one type and returns another: a Vector3 in
        // and a float out. That matches IAdaptiveLength<Vector3>, and the length itself is
        // computed by the Vector3 library operation.
        public static void Length(global::Stride.Core.Mathematics.Vector3 Input_In, out float Result_Out)
        {
            float _9f9ddbf9affd43b196ba14bbfa1a9610;
            _CoreLibBasics_._3D.Vector3._Operations_.Length(Input_In, out _9f9ddbf9affd43b196ba14bbfa1a9610);
            Result_Out = _9f9ddbf9affd43b196ba14bbfa1a9610;
        }
        
        // EventArgs default through the generic helper, like the other reference types handled
        // here.
        public static void CreateDefault(out System.EventArgs Output_Out)
        {
            System.EventArgs _a3a830bb201f475babc366b0caef8baa;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<System.EventArgs>(out _a3a830bb201f475babc366b0caef8baa);
            Output_Out = _a3a830bb201f475babc366b0caef8baa;
        }
        
        // The observable default is built by the VL Reactive Observable factory, with
        // EventPattern<EventArgs> as the element type. The type argument must match the one in the
        // implemented interface.
        public static void CreateDefault(out System.IObservable<System.Reactive.EventPattern<System.EventArgs>> Output_Out)
        {
            System.IObservable<System.Reactive.EventPattern<System.EventArgs>> _b3ec148004ce450e9160f1f48d4c8dbb = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<global::System.Reactive.EventPattern<global::System.EventArgs>>();
            Output_Out = _b3ec148004ce450e9160f1f48d4c8dbb;
        }
        
        // The scheduler default comes from the VL Reactive Scheduler operations, not from the
        // generic helper, so which scheduler is returned is decided there.
        public static void CreateDefault(out System.Reactive.Concurrency.IScheduler Output_Out)
        {
            System.Reactive.Concurrency.IScheduler _b1008e7fce6d421dbae6d76c9b16d472 = _VL_Reactive_.Reactive.Scheduler._Operations_.CreateDefault();
            Output_Out = _b1008e7fce6d421dbae6d76c9b16d472;
        }
        
        // Vector2 default from the 2D Vector2 operations, the last of the interface-backed
        // defaults in this struct.
        public static void CreateDefault(out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            global::Stride.Core.Mathematics.Vector2 _e9a066c95d635bd89f795b3f74ba1e0e = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Output_Out = _e9a066c95d635bd89f795b3f74ba1e0e;
        }
    }
    
    /// <summary>
    /// Unlike the struct above, this static class implements no interfaces. It holds one
    /// CreateDefault overload per node type, chosen by the type of the out variable. Most overloads
    /// forward to the target type's own static CreateDefault. Interface types and a few Stride
    /// engine types go through the generic helper instead, and a few go through a separate
    /// _Operations_ class.
    /// </summary>
    public static class __AdaptiveNodeLookup__UFzEbZy7D3GNY8xnLUU17p
    {
        /// <summary>
        /// Orbit camera keyboard settings take their default from OrbitKeys_C's own factory. Any
        /// initial values are set there, not here.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Cameras.OrbitController.OrbitKeys_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Cameras.OrbitController.OrbitKeys_C _f53f132938c6494c85854972ef599852 = _VL_Stride_Engine_.Stride.Cameras.OrbitController.OrbitKeys_C.CreateDefault();
            Output_Out = _f53f132938c6494c85854972ef599852;
        }
        
        /// <summary>
        /// The mouse counterpart of OrbitKeys, built the same way by its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Cameras.OrbitController.OrbitMouse_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Cameras.OrbitController.OrbitMouse_C _71da7a6aa40f437ebf5d856c41ef166b = _VL_Stride_Engine_.Stride.Cameras.OrbitController.OrbitMouse_C.CreateDefault();
            Output_Out = _71da7a6aa40f437ebf5d856c41ef166b;
        }
        
        /// <summary>
        /// CameraHelper_C builds its own default; this overload only exposes that factory for
        /// lookup by type.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Cameras.CameraHelper_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Cameras.CameraHelper_C _758e8496a2c649aea7bd7610eed29d09 = _VL_Stride_Engine_.Stride.Cameras.CameraHelper_C.CreateDefault();
            Output_Out = _758e8496a2c649aea7bd7610eed29d09;
        }
        
        /// <summary>
        /// IHelper_I is an interface, so there is no type factory to call, and the generic helper
        /// decides the default.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Cameras.IHelper_I Output_Out)
        {
            _VL_Stride_Engine_.Stride.Cameras.IHelper_I _93fa05487d5c41398ceecb593194831d;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<_VL_Stride_Engine_.Stride.Cameras.IHelper_I>(out _93fa05487d5c41398ceecb593194831d);
            Output_Out = _93fa05487d5c41398ceecb593194831d;
        }
        
        /// <summary>
        /// SceneManager_C lives in the global VL.Stride.Engine namespace, which is why it is
        /// written with global::, but it follows the same own-factory pattern.
        /// </summary>
        public static void CreateDefault(out global::VL.Stride.Engine.SceneManager_C Output_Out)
        {
            global::VL.Stride.Engine.SceneManager_C _48f56a5fd2fe4aed9a4c70916009eea5 = global::VL.Stride.Engine.SceneManager_C.CreateDefault();
            Output_Out = _48f56a5fd2fe4aed9a4c70916009eea5;
        }
        
        /// <summary>
        /// The declared type is IEditMode from VL.Stride.Engine.EntityUtils, but the default is
        /// built by a factory in this project's Stride.Utils.IEditMode namespace. The returned
        /// value must be assignable to that interface.
        /// </summary>
        public static void CreateDefault(out VL.Stride.Engine.EntityUtils.IEditMode Output_Out)
        {
            VL.Stride.Engine.EntityUtils.IEditMode _0e6e14296ae747c8a3454040b7fe89e7 = _VL_Stride_Engine_.Stride.Utils.IEditMode._Operations_.CreateDefault();
            Output_Out = _0e6e14296ae747c8a3454040b7fe89e7;
        }
        
        /// <summary>
        /// NoEditMode_R is a type nested under the Utils IEditMode namespace, and it provides its
        /// own default factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Utils.IEditMode.NoEditMode_R Output_Out)
        {
            _VL_Stride_Engine_.Stride.Utils.IEditMode.NoEditMode_R _c7cc75ea87ec43eda4fa0e2863402ba8 = _VL_Stride_Engine_.Stride.Utils.IEditMode.NoEditMode_R.CreateDefault();
            Output_Out = _c7cc75ea87ec43eda4fa0e2863402ba8;
        }
        
        /// <summary>
        /// IPatchedEntity is an interface from EntityUtils, so like IHelper_I it goes through the
        /// generic helper.
        /// </summary>
        public static void CreateDefault(out VL.Stride.Engine.EntityUtils.IPatchedEntity Output_Out)
        {
            VL.Stride.Engine.EntityUtils.IPatchedEntity _e05ad4f13cb64e799f4abcda7d2999c9;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<VL.Stride.Engine.EntityUtils.IPatchedEntity>(out _e05ad4f13cb64e799f4abcda7d2999c9);
            Output_Out = _e05ad4f13cb64e799f4abcda7d2999c9;
        }
        
        /// <summary>
        /// Mouse ray helper default from its own factory, in the Input group together with
        /// Helpers_C and EditMode_C.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Input.MouseRayHelper_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Input.MouseRayHelper_C _d13cf45b3f194131963d30ec32c132c5 = _VL_Stride_Engine_.Stride.Input.MouseRayHelper_C.CreateDefault();
            Output_Out = _d13cf45b3f194131963d30ec32c132c5;
        }
        
        /// <summary>
        /// The struct's Helpers_C overload makes the same call. Keep the two in step if either
        /// changes.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Input.Helpers_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Input.Helpers_C _deb006201240477b87f5c8bcf261e7cc = _VL_Stride_Engine_.Stride.Input.Helpers_C.CreateDefault();
            Output_Out = _deb006201240477b87f5c8bcf261e7cc;
        }
        
        /// <summary>
        /// EditMode_C is a concrete type in the Input group, separate from the IEditMode interface
        /// handled above, and it has its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Input.EditMode_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Input.EditMode_C _8b3e8d7e261447539b15c154e928e3c0 = _VL_Stride_Engine_.Stride.Input.EditMode_C.CreateDefault();
            Output_Out = _8b3e8d7e261447539b15c154e928e3c0;
        }
        
        /// <summary>
        /// Default renderer for the input helpers, from its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Input.HelpersRenderer_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Input.HelpersRenderer_C _c665a148dbcb4536af97648cd8488e85 = _VL_Stride_Engine_.Stride.Input.HelpersRenderer_C.CreateDefault();
            Output_Out = _c665a148dbcb4536af97648cd8488e85;
        }
        
        /// <summary>
        /// Default for the global helper registration type, from its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Input.RegisterGlobalHelper_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Input.RegisterGlobalHelper_C _d9c6e4c8b5d446c6b304465ad8549e07 = _VL_Stride_Engine_.Stride.Input.RegisterGlobalHelper_C.CreateDefault();
            Output_Out = _d9c6e4c8b5d446c6b304465ad8549e07;
        }
        
        /// <summary>
        /// The model primitives from Sphere through BoxSphere each forward to their own type's
        /// CreateDefault. Initial sizes or other parameters are therefore set in those types, not
        /// here.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.Sphere_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.Sphere_C _8655b5ddd3194c0f8b18febccaed3221 = _VL_Stride_Engine_.Stride.Models.Sphere_C.CreateDefault();
            Output_Out = _8655b5ddd3194c0f8b18febccaed3221;
        }
        
        /// <summary>
        /// Box default from Box_C's own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.Box_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.Box_C _afa8d8954d704054a58f20fa84eac31f = _VL_Stride_Engine_.Stride.Models.Box_C.CreateDefault();
            Output_Out = _afa8d8954d704054a58f20fa84eac31f;
        }
        
        /// <summary>
        /// Plane default from Plane_C's own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.Plane_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.Plane_C _93a1248613b442ddafcf96a256864a6b = _VL_Stride_Engine_.Stride.Models.Plane_C.CreateDefault();
            Output_Out = _93a1248613b442ddafcf96a256864a6b;
        }
        
        /// <summary>
        /// Capsule default, same pattern as the other primitives.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.Capsule_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.Capsule_C _e37cf148222d4fbaa6a2e7a9396cb725 = _VL_Stride_Engine_.Stride.Models.Capsule_C.CreateDefault();
            Output_Out = _e37cf148222d4fbaa6a2e7a9396cb725;
        }
        
        /// <summary>
        /// Cone default from Cone_C's own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.Cone_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.Cone_C _d6a5eb32acd84cc79be34c419861486b = _VL_Stride_Engine_.Stride.Models.Cone_C.CreateDefault();
            Output_Out = _d6a5eb32acd84cc79be34c419861486b;
        }
        
        /// <summary>
        /// Cylinder default from Cylinder_C's own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.Cylinder_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.Cylinder_C _ce58c3b979f94aac8d77a5d9e55c7f42 = _VL_Stride_Engine_.Stride.Models.Cylinder_C.CreateDefault();
            Output_Out = _ce58c3b979f94aac8d77a5d9e55c7f42;
        }
        
        /// <summary>
        /// GeoSphere is a separate type from Sphere, with its own factory and its own defaults.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.GeoSphere_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.GeoSphere_C _ec9184d9a71049d39aa37a484695e7be = _VL_Stride_Engine_.Stride.Models.GeoSphere_C.CreateDefault();
            Output_Out = _ec9184d9a71049d39aa37a484695e7be;
        }
        
        /// <summary>
        /// Teapot default from Teapot_C's own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.Teapot_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.Teapot_C _cd6cf99883384aabbf9a3dc6dbd6c3b6 = _VL_Stride_Engine_.Stride.Models.Teapot_C.CreateDefault();
            Output_Out = _cd6cf99883384aabbf9a3dc6dbd6c3b6;
        }
        
        /// <summary>
        /// Torus default from Torus_C's own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.Torus_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.Torus_C _f040a7cd2d944357bb94935f151c58d3 = _VL_Stride_Engine_.Stride.Models.Torus_C.CreateDefault();
            Output_Out = _f040a7cd2d944357bb94935f151c58d3;
        }
        
        /// <summary>
        /// The three instancing types (array, entity transform and buffer) each have their own
        /// overload and factory, so adding another instancing type needs another overload here for
        /// lookup by type to find it.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.InstancingArray_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.InstancingArray_C _5f5076bbf1ed47ae926b34f56820a7fc = _VL_Stride_Engine_.Stride.Models.InstancingArray_C.CreateDefault();
            Output_Out = _5f5076bbf1ed47ae926b34f56820a7fc;
        }
        
        /// <summary>
        /// Default for the instancing entity transform type.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.InstancingEntityTransform_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.InstancingEntityTransform_C _7028bca7b0c442638e5e63227c11b4af = _VL_Stride_Engine_.Stride.Models.InstancingEntityTransform_C.CreateDefault();
            Output_Out = _7028bca7b0c442638e5e63227c11b4af;
        }
        
        /// <summary>
        /// Default for the instancing buffer type.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.InstancingBuffer_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.InstancingBuffer_C _ee50303760df4abfa0d47cb83387d87b = _VL_Stride_Engine_.Stride.Models.InstancingBuffer_C.CreateDefault();
            Output_Out = _ee50303760df4abfa0d47cb83387d87b;
        }
        
        /// <summary>
        /// MeshEntity, ModelEntity and MeshesEntity are distinct types, each resolved by its own
        /// out type.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.MeshEntity_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.MeshEntity_C _5a50ebb56e7942ecb09f6936e1b636a1 = _VL_Stride_Engine_.Stride.Models.MeshEntity_C.CreateDefault();
            Output_Out = _5a50ebb56e7942ecb09f6936e1b636a1;
        }
        
        /// <summary>
        /// ModelEntity default from its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.ModelEntity_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.ModelEntity_C _998ac089e5344826b7fd10aa65ddc5d4 = _VL_Stride_Engine_.Stride.Models.ModelEntity_C.CreateDefault();
            Output_Out = _998ac089e5344826b7fd10aa65ddc5d4;
        }
        
        /// <summary>
        /// MeshesEntity default, separate from the single-mesh MeshEntity above.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.MeshesEntity_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.MeshesEntity_C _d78f64c529bb4e47aee0bab7f1e9b658 = _VL_Stride_Engine_.Stride.Models.MeshesEntity_C.CreateDefault();
            Output_Out = _d78f64c529bb4e47aee0bab7f1e9b658;
        }
        
        /// <summary>
        /// Background default from Background_C's own factory, grouped with the model types by
        /// namespace.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.Background_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.Background_C _46ded7442f324e42821985de60894344 = _VL_Stride_Engine_.Stride.Models.Background_C.CreateDefault();
            Output_Out = _46ded7442f324e42821985de60894344;
        }
        
        /// <summary>
        /// Disc default from Disc_C's own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.Disc_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.Disc_C _675e9d79d025407eb11186363527a617 = _VL_Stride_Engine_.Stride.Models.Disc_C.CreateDefault();
            Output_Out = _675e9d79d025407eb11186363527a617;
        }
        
        /// <summary>
        /// RoundRectangle default from its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.RoundRectangle_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.RoundRectangle_C _bfce36daf24146519a9c9e632b27d5b2 = _VL_Stride_Engine_.Stride.Models.RoundRectangle_C.CreateDefault();
            Output_Out = _bfce36daf24146519a9c9e632b27d5b2;
        }
        
        /// <summary>
        /// BoxSphere is the last model type here, again built by its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Models.BoxSphere_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Models.BoxSphere_C _d0c71ef9b14644f09987dff1618004aa = _VL_Stride_Engine_.Stride.Models.BoxSphere_C.CreateDefault();
            Output_Out = _d0c71ef9b14644f09987dff1618004aa;
        }
        
        /// <summary>
        /// The light types that follow each forward to their own factory. The helper types
        /// (DirectionalLightHelper, SpotLightHelper, PointLightHelper) are distinct types with
        /// their own overloads.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Lights.DirectionalLight_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Lights.DirectionalLight_C _ef067efbf80c4b75afae1aac20d3ce94 = _VL_Stride_Engine_.Stride.Lights.DirectionalLight_C.CreateDefault();
            Output_Out = _ef067efbf80c4b75afae1aac20d3ce94;
        }
        
        /// <summary>
        /// SpotLight default from its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Lights.SpotLight_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Lights.SpotLight_C _a3081f4b627f475cbe6e05581aa180e8 = _VL_Stride_Engine_.Stride.Lights.SpotLight_C.CreateDefault();
            Output_Out = _a3081f4b627f475cbe6e05581aa180e8;
        }
        
        /// <summary>
        /// AmbientLight default from its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Lights.AmbientLight_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Lights.AmbientLight_C _ede3892e9ed74b98acfa47bce365c5eb = _VL_Stride_Engine_.Stride.Lights.AmbientLight_C.CreateDefault();
            Output_Out = _ede3892e9ed74b98acfa47bce365c5eb;
        }
        
        /// <summary>
        /// PointLight default from its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Lights.PointLight_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Lights.PointLight_C _5142866d08ba4c488b4ac7cbe2d0254c = _VL_Stride_Engine_.Stride.Lights.PointLight_C.CreateDefault();
            Output_Out = _5142866d08ba4c488b4ac7cbe2d0254c;
        }
        
        /// <summary>
        /// SkyboxLight default from its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Lights.SkyboxLight_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Lights.SkyboxLight_C _993277c77ec14ad6b3581b72102ffa22 = _VL_Stride_Engine_.Stride.Lights.SkyboxLight_C.CreateDefault();
            Output_Out = _993277c77ec14ad6b3581b72102ffa22;
        }
        
        /// <summary>
        /// The helper for directional lights is a separate type from DirectionalLight_C and is
        /// built by its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Lights.DirectionalLightHelper_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Lights.DirectionalLightHelper_C _e3e2eefe7a3c44aa9414dd93aace40ff = _VL_Stride_Engine_.Stride.Lights.DirectionalLightHelper_C.CreateDefault();
            Output_Out = _e3e2eefe7a3c44aa9414dd93aace40ff;
        }
        
        /// <summary>
        /// ProjectorLight default from its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Lights.ProjectorLight_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Lights.ProjectorLight_C _c9b9713ef3c04e51a608130168198e51 = _VL_Stride_Engine_.Stride.Lights.ProjectorLight_C.CreateDefault();
            Output_Out = _c9b9713ef3c04e51a608130168198e51;
        }
        
        /// <summary>
        /// SpotLight helper default, separate from SpotLight_C.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Lights.SpotLightHelper_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Lights.SpotLightHelper_C _5faebcae3931429881b2287a14a0c5a6 = _VL_Stride_Engine_.Stride.Lights.SpotLightHelper_C.CreateDefault();
            Output_Out = _5faebcae3931429881b2287a14a0c5a6;
        }
        
        /// <summary>
        /// PointLight helper default, separate from PointLight_C.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Lights.PointLightHelper_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Lights.PointLightHelper_C _da3acff3ea2c483e8ffc841686360e3e = _VL_Stride_Engine_.Stride.Lights.PointLightHelper_C.CreateDefault();
            Output_Out = _da3acff3ea2c483e8ffc841686360e3e;
        }
        
        /// <summary>
        /// Default compositor built by its own factory; the rendering setup it holds is defined
        /// there.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Rendering.DefaultCompositor_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Rendering.DefaultCompositor_C _1a448441290d4ad495dcc1acb597b1fc = _VL_Stride_Engine_.Stride.Rendering.DefaultCompositor_C.CreateDefault();
            Output_Out = _1a448441290d4ad495dcc1acb597b1fc;
        }
        
        /// <summary>
        /// PostFX default from its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Rendering.PostFX_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Rendering.PostFX_C _647438fba8af424db009e25ecda0159b = _VL_Stride_Engine_.Stride.Rendering.PostFX_C.CreateDefault();
            Output_Out = _647438fba8af424db009e25ecda0159b;
        }
        
        /// <summary>
        /// SubsurfaceScatteringBlurSettings_R is built by its own factory like the _C types,
        /// whatever its kind.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Rendering.SubsurfaceScatteringBlurSettings_R Output_Out)
        {
            _VL_Stride_Engine_.Stride.Rendering.SubsurfaceScatteringBlurSettings_R _6ce034e06cfa447686f49bd3f8a19814 = _VL_Stride_Engine_.Stride.Rendering.SubsurfaceScatteringBlurSettings_R.CreateDefault();
            Output_Out = _6ce034e06cfa447686f49bd3f8a19814;
        }
        
        /// <summary>
        /// RenderStages default from its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Rendering.RenderStages_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Rendering.RenderStages_C _a2b2dd63ae80434280f09a2a5b9e3936 = _VL_Stride_Engine_.Stride.Rendering.RenderStages_C.CreateDefault();
            Output_Out = _a2b2dd63ae80434280f09a2a5b9e3936;
        }
        
        /// <summary>
        /// The core renderer for additional scenes is built by its own factory. The texture and
        /// window variants below use a different route.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Rendering.AdditionalSceneRendererCore_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Rendering.AdditionalSceneRendererCore_C _99a54d0def2847f59657338f605d66a6 = _VL_Stride_Engine_.Stride.Rendering.AdditionalSceneRendererCore_C.CreateDefault();
            Output_Out = _99a54d0def2847f59657338f605d66a6;
        }
        
        /// <summary>
        /// The out type is AdditionalSceneTexture_C, but the factory is the _Operations_ class of
        /// AdditionalSceneTexture, without the suffix. Renaming either side breaks this lookup.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Rendering.AdditionalSceneTexture_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Rendering.AdditionalSceneTexture_C _5326c221797441ff8fec0dbfe0302df4 = _VL_Stride_Engine_.Stride.Rendering.AdditionalSceneTexture._Operations_.CreateDefault();
            Output_Out = _5326c221797441ff8fec0dbfe0302df4;
        }
        
        /// <summary>
        /// IAdditionalSceneRenderer_I is an interface, so the generic helper supplies its default.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Rendering.IAdditionalSceneRenderer_I Output_Out)
        {
            _VL_Stride_Engine_.Stride.Rendering.IAdditionalSceneRenderer_I _a1465a1ace5c41a2b00b2e2c774afac4;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<_VL_Stride_Engine_.Stride.Rendering.IAdditionalSceneRenderer_I>(out _a1465a1ace5c41a2b00b2e2c774afac4);
            Output_Out = _a1465a1ace5c41a2b00b2e2c774afac4;
        }
        
        /// <summary>
        /// Same split as the texture variant: the type is AdditionalSceneWindow_C and the factory
        /// is AdditionalSceneWindow._Operations_.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Rendering.AdditionalSceneWindow_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Rendering.AdditionalSceneWindow_C _9349165fde7e488b847f08b3502bd7f9 = _VL_Stride_Engine_.Stride.Rendering.AdditionalSceneWindow._Operations_.CreateDefault();
            Output_Out = _9349165fde7e488b847f08b3502bd7f9;
        }
        
        /// <summary>
        /// Windowing helper default from its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Windowing.RenderWindowHelpers_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Windowing.RenderWindowHelpers_C _c427e2e825cc4f979e355f59b4c72b89 = _VL_Stride_Engine_.Stride.Windowing.RenderWindowHelpers_C.CreateDefault();
            Output_Out = _c427e2e825cc4f979e355f59b4c72b89;
        }
        
        /// <summary>
        /// WindowRenderer default from its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Windowing.WindowRenderer_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Windowing.WindowRenderer_C _ee0704c16e084351808d80368796348f = _VL_Stride_Engine_.Stride.Windowing.WindowRenderer_C.CreateDefault();
            Output_Out = _ee0704c16e084351808d80368796348f;
        }
        
        /// <summary>
        /// Physics ground plane default from its own factory.
        /// </summary>
        public static void CreateDefault(out _VL_Stride_Engine_.Stride.Physics.GroundPlane_C Output_Out)
        {
            _VL_Stride_Engine_.Stride.Physics.GroundPlane_C _304a502295f64bfd903cd1185e81ea4c = _VL_Stride_Engine_.Stride.Physics.GroundPlane_C.CreateDefault();
            Output_Out = _304a502295f64bfd903cd1185e81ea4c;
        }
        
        /// <summary>
        /// HitResult is a Stride physics type with no factory here, so the generic helper supplies
        /// its default.
        /// </summary>
        public static void CreateDefault(out global::Stride.Physics.HitResult Output_Out)
        {
            global::Stride.Physics.HitResult _d79de39ed45f44eabcca723547b9739e;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::Stride.Physics.HitResult>(out _d79de39ed45f44eabcca723547b9739e);
            Output_Out = _d79de39ed45f44eabcca723547b9739e;
        }
        
        /// <summary>
        /// The only generic overload. AdM must be a struct implementing
        /// IAdaptiveCreateDefault&lt;T&gt;, and it is handed on unchanged to
        /// GetPatchScript_C&lt;T&gt;.CreateDefault. Example: for T = Entity, the adaptive struct
        /// above qualifies as AdM because it implements IAdaptiveCreateDefault&lt;Entity&gt;.
        /// </summary>
        public static void CreateDefault<T, AdM>(out _VL_Stride_Engine_.Stride.GetPatchScript_C<T> Output_Out)
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            _VL_Stride_Engine_.Stride.GetPatchScript_C<T> _424948bef756454d814e485a55aa0061 = _VL_Stride_Engine_.Stride.GetPatchScript_C<T>.CreateDefault<AdM>();
            Output_Out = _424948bef756454d814e485a55aa0061;
        }
    }
}
