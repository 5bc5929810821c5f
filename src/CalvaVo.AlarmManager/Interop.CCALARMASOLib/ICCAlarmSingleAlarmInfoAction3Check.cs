/*
 * Carries the ICCAlarmAsoCheck methods again on its own dual COM interface and IID, since the CLR
 * builds the vtable only from members declared here.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("8445AB08-9EC2-4BE6-AD69-7557968B2D8C")]
	public interface ICCAlarmSingleAlarmInfoAction3Check : ICCAlarmAsoCheck
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CheckConsistency([In][MarshalAs(UnmanagedType.Struct)] ref object pvValues);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDefaultValues();
	}
}
