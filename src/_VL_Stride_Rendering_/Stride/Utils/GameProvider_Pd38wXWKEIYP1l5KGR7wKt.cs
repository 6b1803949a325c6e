/*
 * Wraps a resource handle to a Stride game so that patches can reach the game and its graphics
 * device, graphics context and service registry. Create builds the node with a fresh identity and
 * then calls __Create__, which acquires the handle from the node context and stores it in Handle.
 * Each getter reads Handle.Resource on every call, so the getters need a handle set by Create or
 * by the With path; CreateDefault leaves Handle null. Dispose_ releases the handle, and the
 * explicit IDisposable.Dispose calls Dispose_ inside a service-registry scope. __With__ and
 * __WITH__ replace the handle, either in place or on a copy, depending on whether the context is
 * immutable.
 */
using global::System;
using global::System.Collections.Generic;

namespace _VL_Stride_Rendering_.Stride.Utils
{
    #pragma warning disable 1591

    /// <summary>
    /// Node to track a game with a resource handle
    /// </summary>
    [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Node | global::VL.Core.SymbolSmell.Advanced)]
    [global::VL.Core.CompilerServices.NameAttribute("GameProvider")]
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name="GameProvider", DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="Pd38wXWKEIYP1l5KGR7wKt", TracingId=327112u)]
    [global::System.Serializable()]
    public sealed class GameProvider_Pd38wXWKEIYP1l5KGR7wKt : global::VL.Core.PatchedObject, global::System.IDisposable
    {
        /// <summary>
        /// Shared by every method of the node. Create sets it from the node context, CreateDefault
        /// sets it to null, and the copy constructor copies the reference, so a copy and its
        /// original hold the same handle object.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(PersistentId="MWrcIEJM90JLYpmxUR5pip", Name="Handle", DocumentId="PwY6LKPeo6iO0yovVrdC7t", TracingId=327148u)]
        public global::VL.Lib.Basics.Resources.IResourceHandle<global::Stride.Engine.Game> Handle;
        
        /// <summary>
        /// Entry point used when the node is placed in a patch. The handle is acquired in
        /// __Create__, after the base object gets its context and a new identity.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute()]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Node | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", PinGroupKind=global::VL.Model.PinGroupKind.Group)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name="Create", DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="DsG7NkAOEmvQCIsgBuKOXa")]
        public static GameProvider_Pd38wXWKEIYP1l5KGR7wKt Create([global::VL.Core.CompilerServices.PinAttribute("Node Context", Visibility=global::VL.Model.PinVisibility.OnlyInEditor)] global::VL.Core.NodeContext Node_Context_In)
        {
            GameProvider_Pd38wXWKEIYP1l5KGR7wKt self = new GameProvider_Pd38wXWKEIYP1l5KGR7wKt(Node_Context_In, NewIdentity());
            return self.__Create__(Node_Context_In);
        }
        
        /// <summary>
        /// Builds an instance on NodeContext.Default with no game handle, so Handle stays null
        /// until __WITH__ assigns one.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Node | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", PinGroupKind=global::VL.Model.PinGroupKind.Group)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name="CreateDefault")]
        public static GameProvider_Pd38wXWKEIYP1l5KGR7wKt CreateDefault()
        {
            GameProvider_Pd38wXWKEIYP1l5KGR7wKt self = new GameProvider_Pd38wXWKEIYP1l5KGR7wKt(global::VL.Core.NodeContext.Default, NewIdentity());
            return self.__CreateDefault__();
        }
        
        /// <summary>
        /// Get Reference to the Game.
        /// </summary>
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Node | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", PinGroupKind=global::VL.Model.PinGroupKind.Group)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name="GetGame", DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="SoNEb7O7Jf2PhJ2QEPBxTr")]
        public GameProvider_Pd38wXWKEIYP1l5KGR7wKt GetGame(out global::Stride.Engine.Game Game_Out)
        {
            this.__GetContext__();
            // The resource is read fresh on each call rather than cached, so the output follows
            // whichever handle is in Handle at that moment.
            var game = this.Handle.Resource;
            Game_Out = game;
            return this;
        }
        
        /// <summary>
        /// Get Reference to the Game's Graphics Device.
        /// </summary>
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Node | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", PinGroupKind=global::VL.Model.PinGroupKind.Group)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name="GetGraphicsDevice", DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="VKzBjVSWf4sNjVJHsrnzpR")]
        public GameProvider_Pd38wXWKEIYP1l5KGR7wKt GetGraphicsDevice(out global::Stride.Graphics.GraphicsDevice Graphics_Device_Out)
        {
            this.__GetContext__();
            // Upcast to GameBase, the Stride base class of Game, which declares GraphicsDevice;
            // the same read pattern is used by the context and services getters below.
            var value = ((global::Stride.Games.GameBase)this.Handle.Resource).GraphicsDevice;
            Graphics_Device_Out = value;
            return this;
        }
        
        /// <summary>
        /// Get Reference to the Game's Graphics Context.
        /// </summary>
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Node | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", PinGroupKind=global::VL.Model.PinGroupKind.Group)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name="GetGraphicsContext", DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="VtX7bbeHvpUPUBscvuP3yN")]
        public GameProvider_Pd38wXWKEIYP1l5KGR7wKt GetGraphicsContext(out global::Stride.Graphics.GraphicsContext Graphics_Context_Out)
        {
            this.__GetContext__();
            // GraphicsContext is read from the same game instance as the device.
            var value = ((global::Stride.Games.GameBase)this.Handle.Resource).GraphicsContext;
            Graphics_Context_Out = value;
            return this;
        }
        
        /// <summary>
        /// Get Reference to the Game Services.
        /// </summary>
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Node | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", PinGroupKind=global::VL.Model.PinGroupKind.Group)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name="GetServices", DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="DNPhrMHwATDNMgVOV2AgnF")]
        public GameProvider_Pd38wXWKEIYP1l5KGR7wKt GetServices(out global::Stride.Core.ServiceRegistry Services_Out)
        {
            this.__GetContext__();
            // Services is the game's ServiceRegistry, through which other Stride systems are
            // looked up.
            var value = ((global::Stride.Games.GameBase)this.Handle.Resource).Services;
            Services_Out = value;
            return this;
        }
        
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Node | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", PinGroupKind=global::VL.Model.PinGroupKind.Group)]
        public GameProvider_Pd38wXWKEIYP1l5KGR7wKt __Create__([global::VL.Core.CompilerServices.PinAttribute("Node Context", Visibility=global::VL.Model.PinVisibility.OnlyInEditor)] global::VL.Core.NodeContext Node_Context_In)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // before any handle is acquired, so a failure here leaves Handle unset.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // The handle comes from the node context and is owned by this node until Dispose_
            // passes it on for disposal.
            var handle = global::VL.Stride.Resources.GetGameHandle(Node_Context_In);
            var self = this;
            this.Handle = handle;
            
            return self;
        }
        
        /// <summary>
        /// Releases the game handle
        /// </summary>
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Node | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", PinGroupKind=global::VL.Model.PinGroupKind.Group)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(Name="Dispose", DocumentId="PwY6LKPeo6iO0yovVrdC7t", PersistentId="AXYGg5meTwKNxetmitgdpL")]
        [global::VL.Core.CompilerServices.NameAttribute("Dispose")]
        public GameProvider_Pd38wXWKEIYP1l5KGR7wKt Dispose_()
        {
            this.__GetContext__();
            // Handle is cast to IDisposable and passed to the core library's Dispose operation.
            // Handle itself is not cleared, and the disposed flag is not used.
            global::_CoreLibBasics_.Primitive.IDisposable._Operations_.Dispose((global::System.IDisposable)this.Handle, out var disposed);
            return this;
        }
        
        [global::VL.Core.CompilerServices.SmellAttribute(global::VL.Core.SymbolSmell.Node | global::VL.Core.SymbolSmell.Advanced)]
        [return: global::VL.Core.CompilerServices.PinAttribute("Output", PinGroupKind=global::VL.Model.PinGroupKind.Group)]
        public GameProvider_Pd38wXWKEIYP1l5KGR7wKt __CreateDefault__()
        {
            var nodeContext = global::VL.Core.NodeContext.Default;
            var self = this;
            // Unlike __Create__, no handle is acquired here, so the getters dereference a null
            // handle on a default instance.
            this.Handle = default;
            return self;
        }

        /// <summary>
        /// Explicit IDisposable implementation. MakeCurrentIfNone makes this object's service
        /// registry current only if no registry is current. The using block disposes that
        /// subscription once Dispose_ returns.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {            
            using (var currentSubscription = this.__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose_();
            }
        }
        
        
        public GameProvider_Pd38wXWKEIYP1l5KGR7wKt()
        {
        }
        
        
        /// <summary>
        /// Passes the node context and identity to PatchedObject. Create and CreateDefault use this
        /// constructor, each with an identity from NewIdentity.
        /// </summary>
        public GameProvider_Pd38wXWKEIYP1l5KGR7wKt(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Used by __WITH__ to build a modified copy. Because the handle reference is shared,
        /// disposing either instance releases the same handle.
        /// </summary>
        public GameProvider_Pd38wXWKEIYP1l5KGR7wKt(GameProvider_Pd38wXWKEIYP1l5KGR7wKt other) : base(other)
        {
            Handle = other.Handle;
        }

        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {           
            // Takes the "Handle" entry from values if it is present and otherwise keeps the
            // current field, then applies it through __WITH__.
            var Handle = global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Handle", ref this.Handle);
            return this.__WITH__(Handle);
        }
        
        internal GameProvider_Pd38wXWKEIYP1l5KGR7wKt __WITH__(global::VL.Lib.Basics.Resources.IResourceHandle<global::Stride.Engine.Game> Handle)
        {
            var __result__ = this;
            // The context decides the update semantics. An immutable context yields a new object,
            // and a mutable one is changed in place.
            if (this.__GetContext__().IsImmutable)
            {
            
                // Equal handles return this unchanged. For example, passing the handle the node
                // already holds returns the same instance, while a different handle returns a copy
                // with the new handle and leaves the original untouched.
                __result__ = EqualityComparer<global::VL.Lib.Basics.Resources.IResourceHandle<global::Stride.Engine.Game>>.Default.Equals(Handle, this.Handle) ? __result__ : new GameProvider_Pd38wXWKEIYP1l5KGR7wKt(this){
                    Handle = Handle
                };

            }
            else
            {
            
                // In a mutable context the field is overwritten and this instance is returned. The
                // previous handle is not disposed here.
                this.Handle = Handle;
            }
            
            return __result__;
        }
    }
    #pragma warning restore 1591
}
