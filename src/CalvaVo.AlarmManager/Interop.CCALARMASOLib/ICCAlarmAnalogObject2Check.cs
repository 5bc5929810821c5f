/*
 * Redeclares both ICCAlarmAsoCheck methods on a dual COM interface bound to its IID, because the
 * CLR does not lay out inherited members in a COM interface's own vtable.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[ComImport, Guid("35C83F46-A8B2-4A04-BD34-7E5F5356CABB"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ICCAlarmAnalogObject2Check : ICCAlarmAsoCheck
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CheckConsistency([In][MarshalAs(UnmanagedType.Struct)] ref object pvValues);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDefaultValues();
	}
}
