/*
 * Repeats both check methods of ICCAlarmAsoCheck with identical DispIds, because a derived COM
 * interface's vtable in CLR interop holds only its own declared members.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("7EB6311E-1076-4C64-B685-F56999E4D59A")]
	public interface ICCAlarmSingleTypeCheck : ICCAlarmAsoCheck
	{
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CheckConsistency([In][MarshalAs(UnmanagedType.Struct)] ref object pvValues);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDefaultValues();
	}
}
