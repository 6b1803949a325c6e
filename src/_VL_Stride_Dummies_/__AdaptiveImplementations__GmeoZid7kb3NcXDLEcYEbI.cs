/*
 * Supplies default values for LocationState_R and for an observable of it. It does this through
 * static CreateDefault overloads with out parameters, one for each IAdaptiveCreateDefault
 * interface the struct implements.
 */
namespace _VL_Stride_Dummies_
{
	public struct __AdaptiveImplementations__GmeoZid7kb3NcXDLEcYEbI:_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<_VL_Stride_Dummies_.Stride.Models.LocationState_R>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.IObservable<_VL_Stride_Dummies_.Stride.Models.LocationState_R>>
	{
		public static void CreateDefault(out _VL_Stride_Dummies_.Stride.Models.LocationState_R Output_Out)
		{
			_VL_Stride_Dummies_.Stride.Models.LocationState_R @Output;
			
			// Defaults come from the type's own CreateDefault factory, so they change only when
			// that factory does.
			@Output = _VL_Stride_Dummies_.Stride.Models.LocationState_R.CreateDefault();
			Output_Out = @Output;
		}
		
		public static void CreateDefault(out System.IObservable<_VL_Stride_Dummies_.Stride.Models.LocationState_R> Output_Out)
		{
			System.IObservable<_VL_Stride_Dummies_.Stride.Models.LocationState_R> @New;
			
			@New = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<_VL_Stride_Dummies_.Stride.Models.LocationState_R>();
			Output_Out = @New;
		}
	}
}
