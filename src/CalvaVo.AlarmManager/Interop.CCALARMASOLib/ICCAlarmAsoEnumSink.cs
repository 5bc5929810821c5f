/*
 * Declares the dual COM callback interface passed to EnumData; each call delivers a VARIANT of
 * data together with the caller's client handle.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[ComImport, Guid("BBEEE5EA-31FC-4BBA-939B-E1968268BC0B"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ICCAlarmAsoEnumSink
	{
		[DispId(1)]
		void OnEnumData([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData, [In][MarshalAs(UnmanagedType.Struct)] ref object pvtData, [In] int lClientHandle);
	}
}
