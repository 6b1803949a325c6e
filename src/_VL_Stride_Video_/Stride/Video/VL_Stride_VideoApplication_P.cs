namespace _VL_Stride_Video_.Stride.Video
{
    #pragma warning disable 105
    using System;
    using System.Collections.Generic;
    using System.Reactive.Linq;
    using System.Reactive.Disposables;
    using System.Runtime.CompilerServices;
    using VL.Core;
    using VL.Core.Operations;
    using VL.Core.CompilerServices;
    using VL.Core.Diagnostics;
    using VL.Core.Reactive;
    #pragma warning restore 105
    
    [System.Serializable]
    
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HHAclrFsPmAOEQbMG0AQq9", PersistentId = "Rfis9TAnH8SKFnK4XyzmsC")]
    [VL.Core.Import.NameAttribute("VL.Stride.VideoApplication")]
    [VL.Core.Import.CategoryAttribute("Stride.Video")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.State)]
    public sealed class VL_Stride_VideoApplication_P : PatchedObject<VL_Stride_VideoApplication_P>, IDisposable, VL.Core.IVLObject
    {
        [ThreadStatic]
        static VL_Stride_VideoApplication_P __instanceBeingConstructed__;
        
        
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HHAclrFsPmAOEQbMG0AQq9", PersistentId = "QSUoyELu3JFMckULKdjVy9")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.State)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static VL_Stride_VideoApplication_P Create([VL.Core.Import.PinAttribute(Name="Node Context", Visibility = VL.Model.PinVisibility.OnlyInspector)]VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("HHAclrFsPmAOEQbMG0AQq9", "Rfis9TAnH8SKFnK4XyzmsC");
            var @this = new VL_Stride_VideoApplication_P(Node_Context, NewIdentity());
            return @this.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.State)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static VL_Stride_VideoApplication_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
            try
            {
                return (__instanceBeingConstructed__ = new VL_Stride_VideoApplication_P(NodeContext.CurrentRoot.WithDefinitionId("HHAclrFsPmAOEQbMG0AQq9", "Rfis9TAnH8SKFnK4XyzmsC"), NewIdentity())).__CreateDefault__();;
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
        
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HHAclrFsPmAOEQbMG0AQq9", PersistentId = "IEBJSh2V0YNOTqy9ctGDDG")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.State)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public VL_Stride_VideoApplication_P Update()
        {
            return this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.State)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public VL_Stride_VideoApplication_P __Create__([VL.Core.Import.PinAttribute(Name="Node Context", Visibility = VL.Model.PinVisibility.OnlyInspector)]VL.Core.NodeContext Node_Context)
        {
            #if NET6_0_OR_GREATER
            RuntimeHelpers.EnsureSufficientExecutionStack();
            #endif
            return this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.State)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public VL_Stride_VideoApplication_P __CreateDefault__()
        {
            return this;
        }
        
        public void Dispose()
        {
        }
        void IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        
        public VL_Stride_VideoApplication_P()
        {
        }
        
        public VL_Stride_VideoApplication_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        
        public VL_Stride_VideoApplication_P(VL_Stride_VideoApplication_P other) : base(other)
        {
        }
        
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }
        
        internal VL_Stride_VideoApplication_P __WITH__()
        {
            return this;
        }
        
        protected override object __ReadProperty__(string key)
        {
            return null;
        }
    }
}
