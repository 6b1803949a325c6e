/* MACHINE GENERATED cs-DOCUMENT. DO NOT EDIT! */
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reflection;
using VL.AppServices.CompilerServices;
using VL.AppServices.CompilerServices.Intrinsics;
using VL.CoreLib;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Iterators;
using VL.Lib.Animation;
using VL.Lib.Branching;
using VL.Lib.IO.Net;
using VL.Lib.Collections.Dataflow;
using VL.Lib.Reactive;
using VL.Lib.Mathematics;
using VL.Lib.Text;
using VL.Lib.Video;
using VL.Lib.Basics.Imaging;
using VL.Lib.Basics.Resources;
using VL.Lib.Basics.Video;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using Microsoft.FSharp.Core;
using VL.Lang;
using VL.Core.Import;
#pragma warning disable CS0108 // hides inherited member; missing new keyword. If hiding is the intention use the new keyword.
#pragma warning disable CS0169 // The private field is never used.
#pragma warning disable CS0414 // The private field is assigned but its value is never used.
#pragma warning disable CS0612 // Type or member is obsolete
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
#pragma warning disable CS0282 // There is no defined ordering between fields in multiple declarations of partial classes or structs
// enable nullables
#nullable enable annotations

namespace _VL_Stride_Rendering_Instancer_.__auto
{
    [System.Serializable]
    [VL.AppServices.CompilerServices.ElementAttribute(TracingId = 323596u, DocumentId = "NL6SEAZgmRHQPFCm3uYN3A", PersistentId = "RiqvYTxBGhJPNWSeOu26U2", Name = "VL.Stride.Rendering.InstancerApplication")]
    [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
    [VL.Core.CompilerServices.CategoryAttribute("Stride.Rendering")]
    [VL.Core.CompilerServices.NameAttribute("VL.Stride.Rendering.InstancerApplication")]
    public sealed class VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2 : VL.Core.PatchedObject, IDisposable
    {
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NL6SEAZgmRHQPFCm3uYN3A", PersistentId = "M2kmYzXBobVP8MgEg3HQsJ", Name = "Create")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        public static VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2 Create([VL.Core.CompilerServices.PinAttribute("Node Context", (VL.Model.PinVisibility)2, false, (VL.Model.PinGroupKind)0, 0)] VL.Core.NodeContext Node_Context)
        {
            VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2 instance = new VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2(Node_Context, VL.Core.PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(Name = "CreateDefault")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        public static VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2 CreateDefault()
        {
            VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2 instance = new VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2(VL.Core.NodeContext.Default, VL.Core.PatchedObject.NewIdentity());
            return instance.__CreateDefault__();
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NL6SEAZgmRHQPFCm3uYN3A", PersistentId = "Rk5lhWTMEivNTQlBh7U65Q", Name = "Update")]
        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        public VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2 Update()
        {
            NodeContext ctx = __GetContext__();
            return this;
        }

        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        public VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2 __Create__([VL.Core.CompilerServices.PinAttribute("Node Context", (VL.Model.PinVisibility)2, false, (VL.Model.PinGroupKind)0, 0)] VL.Core.NodeContext Node_Context)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [VL.Core.CompilerServices.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.CompilerServices.PinAttribute("Output", (VL.Model.PinVisibility)0, true, (VL.Model.PinGroupKind)0, 0)]
        public VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2 __CreateDefault__()
        {
            VL.Core.NodeContext Node_Context = VL.Core.NodeContext.Default;
            return this;
        }
        
        public void Dispose()
        {
            var __NodeContext = __GetContext__();
            try
            {
            }
            finally
            {
            }
        }

        void IDisposable.Dispose()
        {
            using (var service = __GetServiceRegistry__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }

        public VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2()
        {
        }

        public VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2(VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2(VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2 other) : base(other)
        {
        }

        protected override VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return this.__WITH__();
        }
        
        internal VL_Stride_Rendering_InstancerApplication_RiqvYTxBGhJPNWSeOu26U2 __WITH__()
        {
            return this;
        }
    }
}
