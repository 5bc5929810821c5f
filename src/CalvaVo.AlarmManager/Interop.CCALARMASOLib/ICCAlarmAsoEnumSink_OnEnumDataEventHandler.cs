/*
 * Declares a delegate, hidden from COM, that matches the parameters of OnEnumData for event-style
 * handling of enumerated data.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[ComVisible(false)]
	public delegate void ICCAlarmAsoEnumSink_OnEnumDataEventHandler([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData, [In][MarshalAs(UnmanagedType.Struct)] ref object pvtData, [In] int lClientHandle);
}
