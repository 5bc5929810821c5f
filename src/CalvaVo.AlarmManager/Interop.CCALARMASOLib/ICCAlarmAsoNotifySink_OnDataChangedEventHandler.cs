/*
 * Declares a COM-invisible delegate with the same parameters as
 * ICCAlarmAsoNotifySink.OnDataChanged, so a handler receives the notification values unchanged.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[ComVisible(false)]
	public delegate void ICCAlarmAsoNotifySink_OnDataChangedEventHandler([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData, [In, ComAliasName("CCALARMASOLib.ENUM_ASONOTIFY")] ENUM_ASONOTIFY EnumNotify, [In][MarshalAs(UnmanagedType.Struct)] ref object pvtObject, [In][MarshalAs(UnmanagedType.Struct)] ref object pvtParams);
}
