/*
 * Declares the dual COM entry interface that hands out further interfaces for an ENUM_ALARMDATA
 * value: read-write access, enumerators and consistency checkers, each available with or without a
 * module name passed as a BSTR.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport, Guid("941D9B11-4EF9-4A0A-8B86-40647F2704FD")]
	public interface ICCAlarmAso
	{
		/// <summary>
		/// Early-bound calls go through vtable slots in declaration order, so these six methods
		/// must keep their order; the DispIds serve only late-bound calls through IDispatch.
		/// </summary>
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICCAlarmAsoRw GetRwInterface([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData);
		
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CCAlarmRDPAsoEnum CreateEnumerator();
		
		[DispId(3)]
		void SetConnectionNotify([In] int lCookie, [In][MarshalAs(UnmanagedType.Struct)] ref object pvtEnumAlarmData);
		
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICCAlarmAsoRw GetModuleRwInterface([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData, [In][MarshalAs(UnmanagedType.BStr)] string bstrModuleName);
		
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		CCAlarmRDPAsoEnum CreateModuleEnumerator([In][MarshalAs(UnmanagedType.BStr)] string bstrModuleName);
		
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICCAlarmAsoCheck GetCheckInterface([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData, [In][MarshalAs(UnmanagedType.BStr)] string bstrModule);
	}
}
