/*
 * Declares the dual COM read-write interface: create, modify, read and remove calls exchange
 * VARIANTs and report errors through an out VARIANT, while LockIt, UnlockIt and the NotifyEnable
 * setter control locking and notification.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[ComImport, Guid("286C319E-8D3B-4092-9EA0-2F8193CA3DFD"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface ICCAlarmAsoRw
	{
		/// <summary>
		/// The server fills the out VARIANTs, and the caller receives them as boxed objects once
		/// the call returns.
		/// </summary>
		[DispId(1)]
		void Create([In][MarshalAs(UnmanagedType.Struct)] ref object pvtParams, [In] int lCookie, [In] int lFlags, [MarshalAs(UnmanagedType.Struct)] out object pvtErrors, [MarshalAs(UnmanagedType.Struct)] out object pvtDataRet);
		[DispId(2)]
		void Modify([In][MarshalAs(UnmanagedType.Struct)] ref object pvtObject, [In][MarshalAs(UnmanagedType.Struct)] ref object pvtObjectParams, [In] int lCookie, [MarshalAs(UnmanagedType.Struct)] out object pvtErrors);
		[DispId(3)]
		void Read([In][MarshalAs(UnmanagedType.Struct)] ref object pvtObject, [MarshalAs(UnmanagedType.Struct)] out object pvtObjectParams, [MarshalAs(UnmanagedType.Struct)] out object pvtErrors);
		[DispId(4)]
		void Remove([In][MarshalAs(UnmanagedType.Struct)] ref object pvtObject, [In] int lCookie, [MarshalAs(UnmanagedType.Struct)] out object pvtErrors);
		[DispId(5)]
		void RemoveAll([In][MarshalAs(UnmanagedType.Struct)] ref object pvtField, [In][MarshalAs(UnmanagedType.Struct)] ref object pvtFilter, [In] int lCookie);
		[DispId(6)]
		void LockIt();
		[DispId(7)]
		void UnlockIt([In] int lMode);
		/// <summary>
		/// NotifyEnable is write-only: only a setter is declared, so its value cannot be read back
		/// through this interface.
		/// </summary>
		[DispId(8)]
		int NotifyEnable { [DispId(8)] [param: In] set; }
	}
}
