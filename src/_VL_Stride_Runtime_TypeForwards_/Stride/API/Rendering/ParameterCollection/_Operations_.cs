using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Lib.Collections;

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Rendering.ParameterCollection
{
    /// <summary>
    /// Node adapters for a ParameterCollection. Every method writes into the collection it is given
    /// and returns that same instance on Output, so the change is in place and any other holder of
    /// that collection sees it.
    /// </summary>
    public static class _Operations_
    {
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "JuROdIxys1JLwxZTgK6wXx")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ValueParameter<T> Parameter_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out) where T : struct
        {
            //actual call
            global::Stride.Rendering.ParameterCollection gp = Input_In;
            global::Stride.Rendering.ValueParameter<T> @as = Parameter_In;
            T by = Value_In;
            // The value is first copied into a local because this overload takes it by ref, and a
            // parameter pin cannot be passed by ref directly.
            gp.Set<T>(@as, ref by);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection @do = gp;
            // Output is the very object that came in as Input, not a copy, which lets downstream
            // nodes chain further writes onto the same collection.
            Output_Out = @do;
        }
        
        /// <summary>
        /// Array overload for a value key: the whole array is handed to the collection in one call,
        /// so element order maps to element order in the parameter.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "PfafoodZ89MNKewjUy9yz3")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ValueParameterKey<T> Parameter_In, [VL.Core.Import.Pin(Name = "Values")] T[] Values_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out) where T : struct
        {
            //actual call
            global::Stride.Rendering.ParameterCollection gp = Input_In;
            global::Stride.Rendering.ValueParameterKey<T> @as = Parameter_In;
            T[] by = Values_In;
            // No length check is made here, so an array longer or shorter than the key expects
            // reaches the collection as it is.
            gp.Set<T>(@as, by);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection @do = gp;
            Output_Out = @do;
        }
        
        /// <summary>
        /// Named SetObject so it does not clash with the Set overload that also takes an
        /// ObjectParameterKey with the same pins. Both bodies make the same call.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "O0blXlvESvuNTAFvtEJGak")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void SetObject<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ObjectParameterKey<T> Parameter_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out)
        {
            //actual call
            global::Stride.Rendering.ParameterCollection gp = Input_In;
            global::Stride.Rendering.ObjectParameterKey<T> @as = Parameter_In;
            T by = Value_In;
            // T is unconstrained, so reference types and null pass straight through to the
            // collection.
            gp.Set<T>(@as, by);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection @do = gp;
            Output_Out = @do;
        }
        
        /// <summary>
        /// Permutation values can change which shader variant is chosen. Setting one here may
        /// affect more than the single parameter that is written.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "HuuFk7rjYdrQWEr29R0DzU")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.PermutationParameter<T> Parameter_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out)
        {
            //actual call
            global::Stride.Rendering.ParameterCollection gp = Input_In;
            global::Stride.Rendering.PermutationParameter<T> @as = Parameter_In;
            T by = Value_In;
            gp.Set<T>(@as, by);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection @do = gp;
            Output_Out = @do;
        }
        
        /// <summary>
        /// Named SetValue because its signature matches another Set overload that takes a
        /// ValueParameterKey and a single value. The two bodies are the same.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "Cc2QQrLZo6VNlMCYZntRVS")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void SetValue<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ValueParameterKey<T> Parameter_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out) where T : struct
        {
            //actual call
            global::Stride.Rendering.ParameterCollection gp = Input_In;
            global::Stride.Rendering.ValueParameterKey<T> @as = Parameter_In;
            T by = Value_In;
            // The value is passed by ref from a local copy, so the caller's Value pin is never
            // written back.
            gp.Set<T>(@as, ref by);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection @do = gp;
            Output_Out = @do;
        }
        
        /// <summary>
        /// The accessor form writes through an accessor that was resolved earlier, not through a
        /// key. The accessor must come from this same collection.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "Qhyp9sROWEfLHCM0KsFz42")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter Accessor")] global::Stride.Rendering.ObjectParameterAccessor<T> Parameter_Accessor_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out)
        {
            //actual call
            global::Stride.Rendering.ParameterCollection gp = Input_In;
            global::Stride.Rendering.ObjectParameterAccessor<T> @as = Parameter_Accessor_In;
            T by = Value_In;
            gp.Set<T>(@as, by);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection @do = gp;
            Output_Out = @do;
        }
        
        /// <summary>
        /// This is the key-based permutation write, the counterpart of the PermutationParameter
        /// overload above.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "O9K5ba2x5OsQIlxn7F1dBe")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.PermutationParameterKey<T> Parameter_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out)
        {
            //actual call
            global::Stride.Rendering.ParameterCollection gp = Input_In;
            global::Stride.Rendering.PermutationParameterKey<T> @as = Parameter_In;
            T by = Value_In;
            gp.Set<T>(@as, by);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection @do = gp;
            Output_Out = @do;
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
            global::Stride.Rendering.ParameterCollection gq = Input_In;
            // Count is capped at 1. Zero or a negative value is left to the collection to handle.
            global::Stride.Rendering.ValueParameterKey<T> @as = Parameter_In;
            int by = System.Math.Min(Count_In, 1);
            T @do = First_Value_In;
            // Only a single T exists in this local, which is why Count is capped above.
            gq.Set<T>(@as, by, ref @do);
            // The collection is re-aliased only to keep the output step uniform. It is still the
            // same instance as Input.
            global::Stride.Rendering.ParameterCollection gp = gq;
            
            //assign outputs
            Output_Out = gp;
        }
        
        /// <summary>
        /// This is the resolved-parameter twin of the Count overload above, with the same ref and
        /// count rules.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "NIoV3WGcEmAPgoXBBeiDXU")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ValueParameter<T> Parameter_In, [VL.Core.Import.Pin(Name = "Count")] int Count_In, [VL.Core.Import.Pin(Name = "First Value")] T First_Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out) where T : struct
        {
            //actual call
            global::Stride.Rendering.ParameterCollection gq = Input_In;
            global::Stride.Rendering.ValueParameter<T> @as = Parameter_In;
            int by = System.Math.Min(Count_In, 1);
            T @do = First_Value_In;
            // As with the key variant, Count is capped at 1 because only the local @do is
            // available to read from.
            gq.Set<T>(@as, by, ref @do);
            global::Stride.Rendering.ParameterCollection gp = gq;
            
            //assign outputs
            Output_Out = gp;
        }
        
        /// <summary>
        /// This duplicates the SetValue signature under the name Set, so patches that use either
        /// node name keep resolving.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "IlxkDwvDOnANyTmxI6rwpX")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ValueParameterKey<T> Parameter_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out) where T : struct
        {
            //actual call
            global::Stride.Rendering.ParameterCollection gp = Input_In;
            global::Stride.Rendering.ValueParameterKey<T> @as = Parameter_In;
            T by = Value_In;
            gp.Set<T>(@as, ref by);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection @do = gp;
            Output_Out = @do;
        }
        
        /// <summary>
        /// This duplicates SetObject under the name Set, so patches that use either node name keep
        /// resolving.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "TgmZpKotB8gNwOLjtXZ9P1")]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(VL.Core.SymbolSmell.ClickAndGo)]
        public static void Set<T>([VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Rendering.ParameterCollection Input_In, [VL.Core.Import.Pin(Name = "Parameter")] global::Stride.Rendering.ObjectParameterKey<T> Parameter_In, [VL.Core.Import.Pin(Name = "Value")] T Value_In, [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Rendering.ParameterCollection Output_Out)
        {
            //actual call
            global::Stride.Rendering.ParameterCollection gp = Input_In;
            global::Stride.Rendering.ObjectParameterKey<T> @as = Parameter_In;
            T by = Value_In;
            // The object is stored as given. Later changes to a mutable T stay visible through the
            // collection.
            gp.Set<T>(@as, by);
            
            //assign outputs
            global::Stride.Rendering.ParameterCollection @do = gp;
            Output_Out = @do;
        }
    }
}
