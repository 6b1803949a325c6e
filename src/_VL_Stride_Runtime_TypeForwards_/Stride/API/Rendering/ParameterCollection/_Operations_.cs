/*
 * Exposes writes into a Stride ParameterCollection as VL nodes, with one static method for each
 * kind of parameter handle: value parameters and keys, object keys and accessors, and permutation
 * parameters and keys. Every method follows the same path: it takes the collection from Input,
 * copies the handle and value into locals, makes one Set call on the collection, and returns that
 * same collection instance on Output. The collection is changed in place, so Input and Output
 * carry one object and a node further down the chain sees the written value. Value overloads
 * require T to be a struct, while the object and permutation overloads accept any T.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Lib.Collections;

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.ParameterCollection
{
    /// <summary>
    /// The class has no fields, so each node holds no state of its own apart from the collection
    /// passed through it.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>
        /// Writes one struct value through a ValueParameter&lt;T&gt; handle rather than a key. Like
        /// every method here, it asks the JIT to inline it, so the node is little more than the Set
        /// call it wraps.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "JuROdIxys1JLwxZTgK6wXx")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ValueParameter<T> Parameter_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out) where T : struct
        {
            //actual call
            global::Stride.Rendering.ParameterCollection collection = Input_In;
            global::Stride.Rendering.ValueParameter<T> parameter = Parameter_In;
            // A ref argument needs a variable, so the value is copied into this local and the ref
            // is taken on the copy, which leaves the node's Value input untouched whatever Set
            // does through the ref.
            T value = Value_In;
            // The static type of parameter decides at compile time which Set overload is bound;
            // here that is the ValueParameter<T> overload taking a ref.
            collection.Set<T>(parameter, ref value);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection output = collection;
            // Output is the same instance as Input, now holding the new value; no new collection
            // is created.
            Output_Out = output;
        }
        
        /// <summary>
        /// Writes a whole array of struct values under a ValueParameterKey&lt;T&gt;, passing the
        /// array itself rather than a ref to one element.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "PfafoodZ89MNKewjUy9yz3")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ValueParameterKey<T> Parameter_In, [VL.Core.Import.Pin(Name = "Values")] T[] Values_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out) where T : struct
        {
            //actual call
            global::Stride.Rendering.ParameterCollection collection = Input_In;
            global::Stride.Rendering.ValueParameterKey<T> parameter = Parameter_In;
            T[] values = Values_In;
            // The array goes to the collection unchanged, and this node does no length or null
            // check of its own, so any limit on the number of elements is enforced inside Set.
            collection.Set<T>(parameter, values);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection output = collection;
            // As in the other nodes, the returned collection is the input object after the write.
            Output_Out = output;
        }
        
        /// <summary>
        /// SetObject writes any T, reference types included, under an ObjectParameterKey&lt;T&gt;;
        /// there is no struct constraint and the value is passed directly rather than by ref.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "O0blXlvESvuNTAFvtEJGak")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void SetObject<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ObjectParameterKey<T> Parameter_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out)
        {
            //actual call
            global::Stride.Rendering.ParameterCollection collection = Input_In;
            global::Stride.Rendering.ObjectParameterKey<T> parameter = Parameter_In;
            T value = Value_In;
            // This is the same Set call that the Set overload taking an ObjectParameterKey<T>
            // makes further down, so the two nodes differ only in name.
            collection.Set<T>(parameter, value);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection output = collection;
            Output_Out = output;
        }
        
        /// <summary>
        /// Writes a value through a PermutationParameter&lt;T&gt; handle; as with the object
        /// variants, T is unconstrained and no ref is used.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "HuuFk7rjYdrQWEr29R0DzU")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.PermutationParameter<T> Parameter_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out)
        {
            //actual call
            global::Stride.Rendering.ParameterCollection collection = Input_In;
            global::Stride.Rendering.PermutationParameter<T> parameter = Parameter_In;
            T value = Value_In;
            // Binding to the PermutationParameter<T> overload of Set follows from the declared
            // type of parameter, so changing that local's type would silently pick another
            // overload.
            collection.Set<T>(parameter, value);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection output = collection;
            Output_Out = output;
        }
        
        /// <summary>
        /// SetValue writes one struct under a ValueParameterKey&lt;T&gt; through the ref overload,
        /// the same call the Set overload with Parameter and Value pins makes further down.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "Cc2QQrLZo6VNlMCYZntRVS")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void SetValue<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ValueParameterKey<T> Parameter_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out) where T : struct
        {
            //actual call
            global::Stride.Rendering.ParameterCollection collection = Input_In;
            global::Stride.Rendering.ValueParameterKey<T> parameter = Parameter_In;
            // Copied to a local so that it can be passed by ref.
            T value = Value_In;
            collection.Set<T>(parameter, ref value);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection output = collection;
            Output_Out = output;
        }
        
        /// <summary>
        /// Writes through an ObjectParameterAccessor&lt;T&gt; rather than a key; the pin is named
        /// Parameter Accessor instead of Parameter, which sets this node apart from the key-based
        /// overloads.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "Qhyp9sROWEfLHCM0KsFz42")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter Accessor")] global::Stride.Rendering.ObjectParameterAccessor<T> Parameter_Accessor_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out)
        {
            //actual call
            global::Stride.Rendering.ParameterCollection collection = Input_In;
            global::Stride.Rendering.ObjectParameterAccessor<T> accessor = Parameter_Accessor_In;
            T value = Value_In;
            // The accessor overload of Set is chosen by the static type of accessor; the value is
            // passed directly.
            collection.Set<T>(accessor, value);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection output = collection;
            Output_Out = output;
        }
        
        /// <summary>
        /// Writes a value under a PermutationParameterKey&lt;T&gt;, the key-based counterpart of
        /// the PermutationParameter&lt;T&gt; node above.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "O9K5ba2x5OsQIlxn7F1dBe")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.PermutationParameterKey<T> Parameter_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out)
        {
            //actual call
            global::Stride.Rendering.ParameterCollection collection = Input_In;
            global::Stride.Rendering.PermutationParameterKey<T> parameter = Parameter_In;
            T value = Value_In;
            // Passed by value, not by ref, as in the other overloads without a struct constraint.
            collection.Set<T>(parameter, value);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection output = collection;
            Output_Out = output;
        }
        
        /// <summary>
        /// This writes First Value to the key. The value goes by ref, and Count is capped at 1
        /// because only a single value is given.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "BGoQciRdOhuPQFCSNPy4u2")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ValueParameterKey<T> Parameter_In, [VL.Core.Import.Pin(Name = "Count")] int Count_In, [VL.Core.Import.Pin(Name = "First Value")] T First_Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out) where T : struct
        {
            //actual call
            global::Stride.Rendering.ParameterCollection collection = Input_In;
            // Count is capped at 1. Zero or a negative value is left to the collection to handle.
            global::Stride.Rendering.ValueParameterKey<T> parameter = Parameter_In;
            // Worked values: Count_In 4 gives 1, Count_In 1 gives 1, and Count_In 0 or -2 passes
            // through unchanged as 0 or -2.
            int count = System.Math.Min(Count_In, 1);
            // The local exists because the ref overload needs a variable to point at; the caller's
            // First Value pin is not affected.
            T firstValue = First_Value_In;
            // Only a single T exists in this local, which is why Count is capped above.
            collection.Set<T>(parameter, count, ref firstValue);
            // Output is read after the write, so it refers to the collection already holding
            // firstValue.
            global::Stride.Rendering.ParameterCollection output = collection;
            
            //assign outputs
            Output_Out = output;
        }
        
        /// <summary>
        /// Does the same count-capped write as the key-based node above, but through a
        /// ValueParameter&lt;T&gt; handle instead of a ValueParameterKey&lt;T&gt;.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "NIoV3WGcEmAPgoXBBeiDXU")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ValueParameter<T> Parameter_In, [VL.Core.Import.Pin(Name = "Count")] int Count_In, [VL.Core.Import.Pin(Name = "First Value")] T First_Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out) where T : struct
        {
            //actual call
            global::Stride.Rendering.ParameterCollection collection = Input_In;
            global::Stride.Rendering.ValueParameter<T> parameter = Parameter_In;
            // Same cap as the key variant: for example, 3 becomes 1, while 0 stays 0 and is passed
            // on to the collection as is.
            int count = System.Math.Min(Count_In, 1);
            // Copied into a local so that Set can take it by ref.
            T firstValue = First_Value_In;
            // As with the key variant, Count is capped at 1 because only the local firstValue is
            // available to read from.
            collection.Set<T>(parameter, count, ref firstValue);
            // The collection is taken for output only after Set has returned, so downstream nodes
            // see the written value.
            global::Stride.Rendering.ParameterCollection output = collection;
            
            //assign outputs
            Output_Out = output;
        }
        
        /// <summary>
        /// Writes one struct under a ValueParameterKey&lt;T&gt; through the ref overload, the same
        /// call SetValue makes, exposed here under the name Set.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "IlxkDwvDOnANyTmxI6rwpX")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ValueParameterKey<T> Parameter_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out) where T : struct
        {
            //actual call
            global::Stride.Rendering.ParameterCollection collection = Input_In;
            global::Stride.Rendering.ValueParameterKey<T> parameter = Parameter_In;
            // Local copy so the ref refers to a variable owned by this method.
            T value = Value_In;
            // Bound to the ValueParameterKey<T> ref overload by the declared types of parameter
            // and value.
            collection.Set<T>(parameter, ref value);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection output = collection;
            Output_Out = output;
        }
        
        /// <summary>
        /// Writes any T under an ObjectParameterKey&lt;T&gt; with the by-value Set overload, the
        /// same call SetObject makes, exposed here under the name Set.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "TgmZpKotB8gNwOLjtXZ9P1")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ObjectParameterKey<T> Parameter_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out)
        {
            //actual call
            global::Stride.Rendering.ParameterCollection collection = Input_In;
            global::Stride.Rendering.ObjectParameterKey<T> parameter = Parameter_In;
            T value = Value_In;
            // With no struct constraint, T may be a reference type, and the value is passed
            // directly.
            collection.Set<T>(parameter, value);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection output = collection;
            // The input collection is handed on unchanged in identity, now carrying the written
            // value.
            Output_Out = output;
        }
    }
}
