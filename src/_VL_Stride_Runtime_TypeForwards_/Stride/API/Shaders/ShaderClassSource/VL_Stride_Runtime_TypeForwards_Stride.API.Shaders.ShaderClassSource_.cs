/*
 * Builds a Stride ShaderClassSource from a class name and a spread of generic arguments, creating
 * a new instance on each call.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using t_32718c55 = global::Stride.Shaders.ShaderClassSource;

namespace _VL_Stride_Runtime_TypeForwards_.Stride.API.Shaders.ShaderClassSource {
    public static class _Operations_ {
        
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId="TiJxb2oN2LtNWRy2MbJV6Q", PersistentId="U7Y5OIwjRVMO2QTxcuFupL")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [VL.Core.Import.SmellAttribute(VL.Core.SymbolSmell.OperationMixin)]
        public static void CreateWithGenericArgs([VL.Core.Import.PinAttribute(Name="Class Name")] string Class_Name_In, VL.Lib.Collections.Spread<object> Arg_In, [VL.Core.Import.PinAttribute(Name="Output", IsState=true)] out t_32718c55 Output_Out) {
            var Stride_Shaders_ShaderClassSource_CreateWithGenericArgs_string_0bbbcbf3_ = Class_Name_In;
            object[] Arguments;
            // GetInternalArray turns the Spread into the object[] form that the ShaderClassSource
            // constructor expects.
            _VL_Collections_.Collections.Spread._Operations_.GetInternalArray(Arg_In, out Arguments);
            // The name and the argument array go to the constructor in that order, and the order
            // of the elements in Arg_In is kept.
            var Stride_Shaders_ShaderClassSource_121534a0_ = new t_32718c55(Stride_Shaders_ShaderClassSource_CreateWithGenericArgs_string_0bbbcbf3_, Arguments);
            Output_Out = Stride_Shaders_ShaderClassSource_121534a0_;
        }
    }
}
