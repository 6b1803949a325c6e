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
    
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HHAclrFsPmAOEQbMG0AQq9", PersistentId = "RqFBHq6RghCYnIENn8tWgV")]
    [VL.Core.Import.NameAttribute("VideoSourceToTexture")]
    [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.State)]
    public sealed class VideoSourceToTexture_P : PatchedObject<VideoSourceToTexture_P>, IDisposable, VL.Core.IVLObject
    {
        [ThreadStatic]
        static VideoSourceToTexture_P __instanceBeingConstructed__;
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HHAclrFsPmAOEQbMG0AQq9", PersistentId = "Qqwa7NEsa1DQG08rgG7U6n")]
        public VL.Stride.Video.VideoSourceToTexture Impl;
        
        
        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HHAclrFsPmAOEQbMG0AQq9", PersistentId = "Uh2fqOuVr6XMDMfdtEH0Pw")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.State)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static VideoSourceToTexture_P Create([VL.Core.Import.PinAttribute(Name="Node Context", Visibility = VL.Model.PinVisibility.OnlyInspector)]VL.Core.NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("HHAclrFsPmAOEQbMG0AQq9", "RqFBHq6RghCYnIENn8tWgV");
            var @this = new VideoSourceToTexture_P(Node_Context, NewIdentity());
            return @this.__Create__(Node_Context);
        }
        
        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.AppServices.CompilerServices.ElementAttribute()]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.State)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public static VideoSourceToTexture_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
                return VL.AppServices.CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
            try
            {
                return (__instanceBeingConstructed__ = new VideoSourceToTexture_P(NodeContext.CurrentRoot.WithDefinitionId("HHAclrFsPmAOEQbMG0AQq9", "RqFBHq6RghCYnIENn8tWgV"), NewIdentity())).__CreateDefault__();;
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
        
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HHAclrFsPmAOEQbMG0AQq9", PersistentId = "GNdpz0JGEQxOk5EhjHdjp3")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.State)]
        [return: VL.Core.Import.PinAttribute(Name="State Output", IsState=true)]
        public VideoSourceToTexture_P Update([VL.Core.Import.PinAttribute(Name="Input")]VL.Lib.Basics.Video.IVideoSource Input_In, [VL.Core.Import.PinAttribute(Name="Fallback")]global::Stride.Graphics.Texture Fallback_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True")][VL.Core.Import.PinAttribute(Name="Prefer Push")]System.Boolean Prefer_Push_In, [VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("True")][VL.Core.Import.PinAttribute(Name="Prefer Gpu")]System.Boolean Prefer_Gpu_In, [VL.Core.Import.PinAttribute(Name="Output")]out global::Stride.Graphics.Texture Output_Out)
        {
            var impl = this.Impl;
            var input = Input_In;
            var fallback = Fallback_In;
            var preferPushed = Prefer_Push_In;
            var preferGpu = Prefer_Gpu_In;
            var resize = false;
            var image = impl.Update(input, fallback, resize, preferPushed, preferGpu);
            Output_Out = image;
            return this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.State)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public VideoSourceToTexture_P __Create__([VL.Core.Import.PinAttribute(Name="Node Context", Visibility = VL.Model.PinVisibility.OnlyInspector)]VL.Core.NodeContext Node_Context)
        {
            #if NET6_0_OR_GREATER
            RuntimeHelpers.EnsureSufficientExecutionStack();
            #endif
            
            var instance = new VL.Stride.Video.VideoSourceToTexture(Node_Context.CreateSubContext("HHAclrFsPmAOEQbMG0AQq9", "APvw214cs28TBTkGiPDlE9"));
            var newObj = this;
            newObj.Impl = instance;
            return newObj;
        }
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "HHAclrFsPmAOEQbMG0AQq9", PersistentId = "EZOPAE1IuWtP6dB6brtjz7")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.NameAttribute("Dispose")]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.State)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public VideoSourceToTexture_P Dispose_()
        {
            var instance = Impl;
            instance.Dispose();
            return this;
        }
        
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.State)]
        [return: VL.Core.Import.PinAttribute(IsState=true)]
        public VideoSourceToTexture_P __CreateDefault__()
        {
            var newObj = this;
            newObj.Impl = default;
            return newObj;
        }
        
        void IDisposable.Dispose()
        {
            using (var frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose_();
            }
        }
        
        public VideoSourceToTexture_P()
        {
        }
        
        public VideoSourceToTexture_P(NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        
        public VideoSourceToTexture_P(VideoSourceToTexture_P other) : base(other)
        {
            Impl = other.Impl;
        }
        
        protected override VL.Core.IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Impl", ref Impl));
        }
        
        internal VideoSourceToTexture_P __WITH__(VL.Stride.Video.VideoSourceToTexture Impl)
        {
            var newObj = this;
            if (this.__GetContext__().IsImmutable)
            {
                newObj = Object.Equals(Impl, this.Impl) ? newObj : new VideoSourceToTexture_P(this);
                newObj.Impl = Impl;
            }
            else
            {
                this.Impl = Impl;
            }
            return newObj;
        }
        
        protected override object __ReadProperty__(string key)
        {
            if (key == "Impl")
                return this.Impl;
            return null;
        }
    }
}
