/*
 * Declares the dual COM enumeration interface: EnumData hands the server a sink interface along
 * with a block size and client handle, and GetCount returns an int for one ENUM_ALARMDATA value.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[ComImport, Guid("F25B73D7-1CDC-407C-A222-678FD7545002"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ICCAlarmAsoEnum
	{
		/// <summary>
		/// The sort and filter VARIANTs are marked optional so callers may leave them out.
		/// </summary>
		[DispId(1)]
		void EnumData([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData, [In][MarshalAs(UnmanagedType.Interface)] ICCAlarmAsoEnumSink pEnumSink, [In] int lBlockSize, [In] int lClientHandle, [Optional, In][MarshalAs(UnmanagedType.Struct)] ref object pvtSort, [Optional, In][MarshalAs(UnmanagedType.Struct)] ref object pvtFilter);
		[DispId(2)]
		int GetCount([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData, [Optional, In][MarshalAs(UnmanagedType.Struct)] ref object pvtFilter);
	}
}
