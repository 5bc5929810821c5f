/*
 * Declares the dual COM callback interface for change notifications; OnDataChanged receives the
 * data kind, an ENUM_ASONOTIFY code, an object VARIANT and a parameters VARIANT.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[ComImport, Guid("F6F9080A-5C41-4C10-88A8-03993CBDC03A"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ICCAlarmAsoNotifySink
	{
		[DispId(1)]
		void OnDataChanged([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData, [In, ComAliasName("CCALARMASOLib.ENUM_ASONOTIFY")] ENUM_ASONOTIFY EnumNotify, [In][MarshalAs(UnmanagedType.Struct)] ref object pvtObject, [In][MarshalAs(UnmanagedType.Struct)] ref object pvtParams);
	}
}
