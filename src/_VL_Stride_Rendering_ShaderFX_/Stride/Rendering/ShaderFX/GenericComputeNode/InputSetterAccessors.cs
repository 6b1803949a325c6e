using System;
using System.Collections.Immutable;
using Stride.Rendering;
using CoreLibIntrinsics_ = VL.AppServices.CompilerServices.Intrinsics;

namespace _VL_Stride_Rendering_ShaderFX_.Stride.Rendering.ShaderFX.GenericComputeNode
{
    /// <summary>
    /// The key of a shader class input by name: the one made before under that name, or a new one.
    /// </summary>
    internal static class InputSetterKeys
    {
        public static ValueParameterKey<T> ValueKey<T>(string name) where T : struct
            => ParameterKeys.TryFindByName(name) as ValueParameterKey<T> ?? ParameterKeys.NewValue<T>(default, name);

        public static ObjectParameterKey<T> ObjectKey<T>(string name)
            => ParameterKeys.TryFindByName(name) as ObjectParameterKey<T> ?? ParameterKeys.NewObject<T>(default, name);
    }

    internal sealed partial class InputValueSetter_C<T, AdC>
    {
        /// <summary>
        /// Takes the collections to write into and makes the key "Class Name.Name" (again only when the class name changes).
        /// </summary>
        public override InputValueSetter_C<T> SetAcessor_(ImmutableArray<ParameterCollection> Parameter_Collections_In, string Class_Name_In)
        {
            var cache = __cache_ImMo2G7QV95NidwAz7ZpO2 ?? new CoreLibIntrinsics_.CacheManager<ValueTuple<string>, ValueTuple<ValueParameterKey<T>>>(ValueTuple.Create<ValueParameterKey<T>>(null));
            var inputs = ValueTuple.Create(Class_Name_In);
            if (cache.InputsChanged(inputs))
            {
                var key = InputSetterKeys.ValueKey<T>(Class_Name_In + __slot_LZ9E4wqO52aOngAzbe0IKl + Name);
                cache = cache.Update(inputs, __GetContext__().IsImmutable, false, null, ValueTuple.Create(key));
            }
            else
                cache = cache.Update(inputs, __GetContext__().IsImmutable, false);
            return __WITH__(Name, Parameter_Collections_In, cache);
        }
    }

    internal sealed partial class InputObjectSetter_C<T, AdC>
    {
        /// <summary>
        /// Takes the collections to write into and makes the key "Class Name.Name" (again only when the class name changes).
        /// </summary>
        public override InputObjectSetter_C<T> SetAcessor_(ImmutableArray<ParameterCollection> Parameter_Collections_In, string Class_Name_In)
        {
            var cache = __cache_C5S6rm6iA4hOKYMePzQh1b ?? new CoreLibIntrinsics_.CacheManager<ValueTuple<string>, ValueTuple<ObjectParameterKey<T>>>(ValueTuple.Create<ObjectParameterKey<T>>(null));
            var inputs = ValueTuple.Create(Class_Name_In);
            if (cache.InputsChanged(inputs))
            {
                var key = InputSetterKeys.ObjectKey<T>(Class_Name_In + __slot_UYYisR1lxOeP8QBLit73mz + Name);
                cache = cache.Update(inputs, __GetContext__().IsImmutable, false, null, ValueTuple.Create(key));
            }
            else
                cache = cache.Update(inputs, __GetContext__().IsImmutable, false);
            return __WITH__(Name, Parameter_Collections_In, cache);
        }
    }
}
