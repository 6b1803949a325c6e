/*
 * Gives out-parameter CreateDefault overloads for Location_C and LocationState_R; each one only
 * forwards to that type's own static CreateDefault and returns the result unchanged.
 */
namespace _VL_Stride_Dummies_
{
	public static class __AdaptiveNodeLookup__GmeoZid7kb3NcXDLEcYEbI
	{
		public static void CreateDefault(out _VL_Stride_Dummies_.Stride.Models.Location_C Output_Out)
		{
			_VL_Stride_Dummies_.Stride.Models.Location_C @Output;
			
			@Output = _VL_Stride_Dummies_.Stride.Models.Location_C.CreateDefault();
			Output_Out = @Output;
		}
		
		public static void CreateDefault(out _VL_Stride_Dummies_.Stride.Models.LocationState_R Output_Out)
		{
			_VL_Stride_Dummies_.Stride.Models.LocationState_R @Output;
			
			@Output = _VL_Stride_Dummies_.Stride.Models.LocationState_R.CreateDefault();
			Output_Out = @Output;
		}
	}
}
