// Stand-in for the host's own library (_CoreLibBasics_.Primitive.Object): written from the library's callers.
using System.Runtime.CompilerServices;

namespace _CoreLibBasics_.Primitive.Object
{

    public static class _Operations_
    {
        public static void IsAssigned(object Input_In, out bool Is_Assigned_Out, out bool Is_Not_Assigned_Out)
        {
            Is_Assigned_Out = Input_In != null;
            Is_Not_Assigned_Out = Input_In == null;
        }

        public static void ToString(object Input_In, out string Output_Out) => Output_Out = Input_In?.ToString() ?? "";

        public static void AsObject<T>(T Input_In, out object Output_Out) => Output_Out = Input_In;

        public static void NULL<T>(out T Output_Out) => Output_Out = default;

        /// <summary>The input as T when it is one, else the default and false.</summary>
        public static void CastAs<T>(object Input_In, T Default_In, out T Output_Out, out bool Success_Out)
        {
            Success_Out = Input_In is T;
            Output_Out = Input_In is T typed ? typed : Default_In;
        }

        /// <summary>The input as T; throws when it is none.</summary>
        public static void HardCast<T>(object Input_In, out T Output_Out) => Output_Out = (T)Input_In;

        public static void OperatorEquals(object Input_In, object Input_2_In, out bool Result_Out) => Result_Out = Equals(Input_In, Input_2_In);

        /// <summary>The value's hash code, and one that identifies the instance.</summary>
        public static void GetHashCode(object Input_In, out int Hash_Code_Out, out int Identity_Out)
        {
            Hash_Code_Out = Input_In?.GetHashCode() ?? 0;
            Identity_Out = RuntimeHelpers.GetHashCode(Input_In);
        }
    }
}
