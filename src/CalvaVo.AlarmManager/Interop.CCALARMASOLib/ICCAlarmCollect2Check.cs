/*
 * Repeats the CheckConsistency and GetDefaultValues members of ICCAlarmAsoCheck under its own IID,
 * so they fill this interface's vtable slots, which the CLR does not inherit.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[ComImport, Guid("2F28941F-1EF0-4A85-9EB6-417443F37908"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ICCAlarmCollect2Check : ICCAlarmAsoCheck
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CheckConsistency([In][MarshalAs(UnmanagedType.Struct)] ref object pvValues);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDefaultValues();
	}
}
