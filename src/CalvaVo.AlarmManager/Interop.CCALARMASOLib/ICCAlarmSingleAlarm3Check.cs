/*
 * Redeclares the two ICCAlarmAsoCheck methods on a separate dual COM interface, because inherited
 * members get no vtable slots of their own in CLR interop.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[ComImport, Guid("AB471CB2-2F1B-420B-886A-E560F2B5AE9C"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ICCAlarmSingleAlarm3Check : ICCAlarmAsoCheck
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CheckConsistency([In][MarshalAs(UnmanagedType.Struct)] ref object pvValues);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDefaultValues();
	}
}
