/*
 * Exposes Stride's Entity to VL as static node operations: constructors, component lookup and
 * editing, property getters and setters, enabling, child lookup and a local-matrix setter. Most
 * nodes take the entity on an Input pin marked as state and, after acting on it, hand the same
 * reference back on an Output pin, so nodes can be chained and the caller's entity is the object
 * that changes. Read nodes call one member and put its result on an extra pin, while write nodes
 * assign one property or call one mutating method. The class has no fields, so the only state
 * shared between calls is the entity object itself. SetLocalMatrix reuses the Transform node of
 * this class to reach the TransformComponent before writing to it.
 */
using System;
using Stride.Engine;
using System.Runtime.CompilerServices;
using Stride.Core.Mathematics;
using VL.Stride.Engine;
using VL.Model;
using VL.Core;
using Stride.Graphics;
using System.Collections.Generic;
using Stride.Core;

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Engine.Entity
{
    /// <summary>
    /// Static holder for the node operations; the name is used as it stands, and nothing here keeps
    /// data between calls.
    /// </summary>
    public static class @_Operations_
    {
        /// <summary>
        /// Parameterless constructor node: it builds a fresh Entity on every call, and the hidden
        /// Node Context pin is accepted but not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.CreateNew]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "ISEUkKqMjPWOWIhKrsbc6B")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void Create
        (
            [VL.Core.Import.Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out
        )
        {
            // The new entity becomes the state output, so later nodes in a chain act on this
            // instance rather than on any input.
            var _Output = new global::Stride.Engine.Entity();
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Name-taking constructor node; like the parameterless one, it ignores Node Context and
        /// returns a brand-new entity on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.CreateNew]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "KWaK1A59lDMQaNeHGG3FD2")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void Create
        (
            [VL.Core.Import.Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, 
            [VL.Core.Import.Pin(Name = "Name")] string Name_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out
        )
        {
            // The string goes straight to the Entity constructor without any check here, so a null
            // or empty name is whatever that constructor makes of it.
            var _Output = new global::Stride.Engine.Entity(Name_In);
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Full constructor node: name, position, optional rotation and optional scale. Rotation
        /// and Scale are nullable, so a missing value reaches the Entity constructor as null rather
        /// than as a zero quaternion or zero vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.Core.CompilerServices.CreateNew]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "TjmL0bKIuMrM8fCMgfOem3")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void Create
        (
            [VL.Core.Import.Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, 
            [VL.Core.Import.Pin(Name = "Name")] [VL.AppServices.CompilerServices.SerializedDefaultValue(null, false)] string Name_In, 
            [VL.Core.Import.Pin(Name = "Position")] [VL.AppServices.CompilerServices.SerializedDefaultValue(null, false)] global::Stride.Core.Mathematics.Vector3 Position_In, 
            [VL.Core.Import.Pin(Name = "Rotation")] [VL.AppServices.CompilerServices.SerializedDefaultValue(null, false)] Nullable<global::Stride.Core.Mathematics.Quaternion> Rotation_In, 
            [VL.Core.Import.Pin(Name = "Scale")] [VL.AppServices.CompilerServices.SerializedDefaultValue(null, false)] Nullable<global::Stride.Core.Mathematics.Vector3> Scale_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out
        )
        {
            // These copies only duplicate the values. Vector3 and the nullable structs are value
            // types and the string is immutable, so nothing the caller holds can change
            // afterwards.
            var Name_In_clone = Name_In;
            var Position_In_clone = Position_In;
            var Rotation_In_clone = Rotation_In;
            var Scale_In_clone = Scale_In;
            
            // The Entity constructor decides what a null rotation or scale turns into. This method
            // adds no fallback of its own, so passing null is not the same as passing
            // Quaternion.Identity by accident.
            var _Output = new global::Stride.Engine.Entity(Name_In_clone, Position_In_clone, Rotation_In_clone, Scale_In_clone);
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Attaches a component to the entity and passes the same entity on, so several
        /// AddComponent nodes can be chained on one entity.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "Ikk0pvFgDrjLmn6aTxFNjp")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void AddComponent
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Component")] EntityComponent Component_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out
        )
        {
            // Copying the Input reference does not copy the entity: every change below lands on
            // the object the caller passed in.
            var _Input = Input_In;
            var Component_In_clone = Component_In;
            // A member call, so a null Input throws here before anything reaches the Output pin.
            // Whatever rules Entity.Add enforces about duplicate or already-owned components apply
            // unchanged.
            _Input.Add(Component_In_clone);
            
            // Output is the same reference as Input, not a copy. Returning it only makes the order
            // of nodes in a patch explicit.
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Reads one component of type T from the entity; T is limited to EntityComponent
        /// subclasses.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "LeCfUtGBCUvOKdIcni8lOD")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void GetComponent<T>
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out, 
            [VL.Core.Import.Pin(Name = "Result")] out T Result_Out
        )
        where T : EntityComponent
        {
            var _Input = Input_In;
            
            // Get<T> looks up a component matching T. When none is attached, the Result pin gets
            // whatever Get returns for that case, and no component is created.
            var _Result = _Input.Get<T>();
            Result_Out = _Result;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// The index overload picks among several components of the same type T. For example, with
        /// two components of one type, index 1 asks for the second of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "AFNpuRssk70QEJFzzuLZyt")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void GetComponent<T>
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Index")] int Index_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out, 
            [VL.Core.Import.Pin(Name = "Result")] out T Result_Out
        )
        where T : EntityComponent
        {
            var _Input = Input_In;
            var Index_In_clone = Index_In;
            
            // The index goes to Get<T> unchanged. This method does no bounds or negative-value
            // check, so the handling of an out-of-range index belongs to Get<T>.
            var _Result = _Input.Get<T>(Index_In_clone);
            Result_Out = _Result;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Returns every attached component of type T as a sequence, not as a single item.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "HoI4yH487dVPXU4dX0o8lS")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void GetAllComponents<T>
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out, 
            [VL.Core.Import.Pin(Name = "Result")] out IEnumerable<T> Result_Out
        )
        where T : EntityComponent
        {
            var _Input = Input_In;
            
            // The result is typed only as IEnumerable<T>, so callers should not assume it is a
            // list or that it can be indexed. Read it before changing the component collection if
            // a stable snapshot matters.
            var _Result = _Input.GetAll<T>();
            Result_Out = _Result;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Hands out an enumerator over the entity's components as the FastCollection enumerator
        /// type named in the signature, not as a general IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "D4eHlVN7u7rQZy1Z9PtHxp")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void GetEnumerator
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out, 
            [VL.Core.Import.Pin(Name = "Result")] out global::Stride.Core.Collections.FastCollection<EntityComponent>.Enumerator Result_Out
        )
        {
            var _Input = Input_In;
            
            // The enumerator is taken once, at the time of this call. The node only creates it;
            // advancing it is left to the consumer of the Result pin.
            var _Result = _Input.GetEnumerator();
            Result_Out = _Result;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Like GetComponent&lt;T&gt;, but the new() constraint on T lets GetOrCreate build and
        /// attach a component when none of that type is found.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "OvN12cCJFDlMIAgoY6VOIa")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void GetOrCreateComponent<T>
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out, 
            [VL.Core.Import.Pin(Name = "Result")] out T Result_Out
        )
        where T : EntityComponent, new()
        {
            var _Input = Input_In;
            
            // Unlike Get<T>, this call can change the entity by adding a new component. Chain
            // later nodes from Output so they see the entity after that possible addition.
            var _Result = _Input.GetOrCreate<T>();
            Result_Out = _Result;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "AD5DM4NQkDnNHbZu5aoHNX")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void RemoveComponent
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out
        )
        {
            Output_Out = default(global::Stride.Engine.Entity);
            return;
        }
        
        /// <summary>
        /// Detaches the given component instance from the entity, then passes the entity on.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "FhA7OU17Hl4NqWgxddXMpk")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void RemoveComponent
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Component")] EntityComponent Component_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out
        )
        {
            var _Input = Input_In;
            var Component_In_clone = Component_In;
            // Removal is by the component object, not by type. The component to remove must be the
            // same instance that was added or fetched earlier.
            _Input.Remove(Component_In_clone);
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "Nk5Z2AygW5CLmQWp8RsBeE")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void RemoveAllComponents
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out
        )
        {
            Output_Out = default(global::Stride.Engine.Entity);
            return;
        }
        
        /// <summary>
        /// Wraps the entity's ToString so the text can go to a string pin while the entity
        /// continues down the chain.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "PpNkl0zbLtfLNoGY9Bi9ti")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void ToString
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out, 
            [VL.Core.Import.Pin(Name = "Result")] out string Result_Out
        )
        {
            var _Input = Input_In;
            
            // Entity's own ToString override chooses the format, and a null Input throws here.
            var _Result = _Input.ToString();
            Result_Out = _Result;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Exposes the entity's component collection object on its own pin.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "DKBm8NsQMOUNUUnCAGOPLn")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void Components
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out, 
            [VL.Core.Import.Pin(Name = "Components")] out EntityComponentCollection Components_Out
        )
        {
            var _Input = Input_In;
            
            // The pin carries whatever the Components property returns. Adding or removing through
            // that collection bypasses the AddComponent and RemoveComponent nodes.
            var _Components = _Input.Components;
            Components_Out = _Components;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Reads the EntityManager the entity is currently attached to.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "MWrHDhNLTzMMHsXLFk0SLg")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void EntityManager
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out, 
            [VL.Core.Import.Pin(Name = "Entity Manager")] out global::Stride.Engine.EntityManager Entity_Manager_Out
        )
        {
            var _Input = Input_In;
            
            // The property is read at call time. An entity not yet placed under a running manager
            // can report none, so consumers should handle a null result.
            var _Entity_Manager = _Input.EntityManager;
            Entity_Manager_Out = _Entity_Manager;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Reads the entity's Guid identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "Is7lv5BFoCpNOrGhM5RyCb")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void Id
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out, 
            [VL.Core.Import.Pin(Name = "Id")] out Guid Id_Out
        )
        {
            var _Input = Input_In;
            
            // Guid is a value type, so the Id pin holds a snapshot. A later SetId on the same
            // entity does not change a value already read.
            var _Id = _Input.Id;
            Id_Out = _Id;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Overwrites the entity's Guid with the given value and passes the entity on.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "KneSq8tubWvPjqN1Wi8eti")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void SetId
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Value")] Guid Value_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out
        )
        {
            var _Input = Input_In;
            var Value_In_clone = Value_In;
            // The Guid is assigned directly with no uniqueness check. Giving two entities the same
            // Id is not prevented here.
            _Input.Id = Value_In_clone;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Reads the entity's name as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "OwXIdzyNB4ZMx0VMV2q83j")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void Name
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out, 
            [VL.Core.Import.Pin(Name = "Name")] out string Name_Out
        )
        {
            var _Input = Input_In;
            
            // The name is read as stored and may be null or empty, depending on how the entity was
            // created or renamed.
            var _Name = _Input.Name;
            Name_Out = _Name;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Renames the entity in place and passes it on.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "Q5uSLKa87IvQUB7cq1HC2y")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void SetName
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Value")] string Value_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out
        )
        {
            var _Input = Input_In;
            var Value_In_clone = Value_In;
            // No validation happens here: null, empty and duplicate names all reach the Name
            // setter unchanged.
            _Input.Name = Value_In_clone;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Reads the scene the entity currently belongs to.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "LjSQA3HqEQTPGvSifjJIH4")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void Scene
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out, 
            [VL.Core.Import.Pin(Name = "Scene")] out global::Stride.Engine.Scene Scene_Out
        )
        {
            var _Input = Input_In;
            
            // The value reflects the entity's membership when this node runs; it is not tracked
            // afterwards.
            var _Scene = _Input.Scene;
            Scene_Out = _Scene;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Moves the entity to the given scene by assigning its Scene property, then passes the
        /// entity on.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "OPtZIhqTT8KNfmlpEBjJJO")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void SetScene
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Value")] global::Stride.Engine.Scene Value_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out
        )
        {
            var _Input = Input_In;
            var Value_In_clone = Value_In;
            // This goes through the Scene property setter rather than a plain field. Any
            // reparenting or list bookkeeping the setter performs, and any exception it raises,
            // happens inside this node.
            _Input.Scene = Value_In_clone;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Exposes the entity's TransformComponent. SetLocalMatrix also uses this node to reach the
        /// transform.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "GefIOdj5SsWQSYEDVRrGDC")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void Transform
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out, 
            [VL.Core.Import.Pin(Name = "Transform")] out global::Stride.Engine.TransformComponent Transform_Out
        )
        {
            var _Input = Input_In;
            
            // The pin carries the TransformComponent object itself, so writes made through it,
            // such as those in SetLocalMatrix, move the entity.
            var _Transform = _Input.Transform;
            Transform_Out = _Transform;
            
            var _Output = _Input;
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Returns the result of Clone on the input instead of the input itself, so Output is a
        /// different entity reference from Input.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "BpYKSwConR1P1k4wqDlWge")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void Clone
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out
        )
        {
            // Clone is called on Input_In directly, so a null input fails here. No other pin
            // carries the original entity onward.
            var _Output = Input_In.Clone();
            Output_Out = _Output;
            return;
        }
        
        /// <summary>
        /// Enables or disables components of type T, optionally on children as well. The serialized
        /// defaults make Enabled true and Apply On Children false.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "LXf7Y69myTHPd0hy30R6YS")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void Enable<T>
        (
            [VL.Core.Import.Pin(Name = "Entity")] global::Stride.Engine.Entity Entity_In, 
            [VL.Core.Import.Pin(Name = "Component Type")] T Component_Type_In, 
            [VL.Core.Import.Pin(Name = "Enabled")] [VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, 
            [VL.Core.Import.Pin(Name = "Apply On Children")] [VL.AppServices.CompilerServices.SerializedDefaultValue("False", false)] bool Apply_On_Children_In
        )
        where T : ActivableEntityComponent
        {
            var Entity_In_clone = Entity_In;
            var Component_Type_In_clone = Component_Type_In;
            var Enabled_In_clone = Enabled_In;
            var Apply_On_Children_In_clone = Apply_On_Children_In;
            
            // All four inputs go unchanged to EntityUtils.Enable, which holds the logic. This node
            // has no Output pin, so it cannot be chained like the state-passing nodes.
            global::VL.Stride.Engine.EntityUtils.Enable<T>(Entity_In_clone, Component_Type_In_clone, Enabled_In_clone, Apply_On_Children_In_clone);
            return;
        }
        
        /// <summary>
        /// Enables or disables all components at once. Enabled defaults to true and Apply On
        /// Children to false.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "Cblns7Wm7hMQBOeZumCvFU")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void EnableAll
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Enabled")] [VL.AppServices.CompilerServices.SerializedDefaultValue("True", false)] bool Enabled_In, 
            [VL.Core.Import.Pin(Name = "Apply On Children")] [VL.AppServices.CompilerServices.SerializedDefaultValue("False", false)] bool Apply_On_Children_In
        )
        {
            var _Input = Input_In;
            var Enabled_In_clone = Enabled_In;
            var Apply_On_Children_In_clone = Apply_On_Children_In;
            
            // The work is done by the EnableAll call on the entity. Like Enable<T>, this node ends
            // the chain because it has no Output pin.
            _Input.EnableAll(Enabled_In_clone, Apply_On_Children_In_clone);
            return;
        }
        
        /// <summary>
        /// Lists the entity's child entities. There is no Output pin, so the entity is only read
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "MQLkYhKGHYEL9YicKB7daE")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void GetChildren
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Result")] out IEnumerable<global::Stride.Engine.Entity> Result_Out
        )
        {
            var Input_In_clone = Input_In;
            
            // The children come back as IEnumerable<Entity>, so treat them as a sequence and do
            // not assume list semantics or an index.
            var _Result = Input_In_clone.GetChildren();
            Result_Out = _Result;
            return;
        }
        
        /// <summary>
        /// Sets the entity's local transform from a whole matrix instead of from position, rotation
        /// and scale.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "TiJxb2oN2LtNWRy2MbJV6Q", PersistentId = "CRxd0bvSIjsLJYUDHLG2Cf")]
        [VL.Core.CompilerServices.ShowCategory(true)]
        [VL.Core.Import.Smell(SymbolSmell.Advanced)]
        public static void SetLocalMatrix
        (
            [VL.Core.Import.Pin(Name = "Input", IsState = true)] global::Stride.Engine.Entity Input_In, 
            [VL.Core.Import.Pin(Name = "Transformation")] global::Stride.Core.Mathematics.Matrix Transformation_In, 
            [VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::Stride.Engine.Entity Output_Out
        )
        {
            var Input_In_clone = Input_In;
            // Reuses this class's Transform node to get the TransformComponent. The Output it
            // returns is the same entity reference, which becomes this node's Output.
            Transform(Input_In_clone, out var Input_Output_Out, out var Input_Transform_Out);
            var Transformation_In_clone = Transformation_In;
            
            var Input_Transform_Out_clone = Input_Transform_Out;
            // UseTRS must be turned off before the matrix is written. With it left on, the
            // transform would rebuild LocalMatrix from Position, Rotation and Scale, and the
            // matrix set on the next line would be overwritten.
            Input_Transform_Out_clone.UseTRS = false;
            // From now on the matrix is the entity's local transform. Position, Rotation and Scale
            // no longer drive it until UseTRS is turned back on somewhere else.
            Input_Transform_Out_clone.LocalMatrix = Transformation_In_clone;
            
            // The entity passed through the Transform node is returned, so later nodes see the
            // transform already switched to matrix mode.
            var _Output = Input_Output_Out;
            Output_Out = _Output;
            return;
        }
    }
}
