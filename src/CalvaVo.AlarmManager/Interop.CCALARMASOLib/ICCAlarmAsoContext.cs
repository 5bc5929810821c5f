/*
 * Declares a hidden dual COM interface with a change callback and an internal read-write accessor.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[ComImport, Guid("F3781335-BACB-4AC6-93E2-6BC42B5870F5"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ICCAlarmAsoContext
	{
		/// <summary>
		/// Vtable slots follow declaration order, not the DispIds 4 and 7, so these two methods
		/// occupy the first two slots after IDispatch.
		/// </summary>
		[DispId(4)]
		void OnDataChanged([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData, [In, ComAliasName("CCALARMASOLib.ENUM_ALARMNOTIFY")] ENUM_ALARMNOTIFY EnumNotify, [In][MarshalAs(UnmanagedType.Struct)] ref object pvtObject, [In][MarshalAs(UnmanagedType.Struct)] ref object pvtObjectParams, [In] int lCookie);
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICCAlarmAsoRw InternalGetRwInterface([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData);
	}
}
