/*
 * Declares a dual COM interface for package data: exporting to a root storage passed as IUnknown,
 * browsing into a sink in blocks, fetching two bitmap streams, and reading ASO data of a given
 * type for a locale ID.
 */
namespace CCALARMASOLib
{
	using System.Runtime.InteropServices;
	using CCALARMASOLib;

	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("AF412780-D514-11D1-A6BC-0000B4327F5C")]
	public interface ICCPackages
	{
		[DispId(1)]
		void ExportData([In][MarshalAs(UnmanagedType.IUnknown)] object pIRootStorage, [In][MarshalAs(UnmanagedType.BStr)] string bszPackageName);
		[DispId(2)]
		void BrowseData([In][MarshalAs(UnmanagedType.Struct)] ref object pvarIUnknown, [In][MarshalAs(UnmanagedType.Struct)] ref object pvarName, [In][MarshalAs(UnmanagedType.Interface)] ICCPackagesSink pISink, [In] int lBlockSize, [In][MarshalAs(UnmanagedType.Struct)] ref object pVarFilterName, [In][MarshalAs(UnmanagedType.Struct)] ref object pvarFilterID, [In] int lLCID, [In] int lClientHandle);
		[DispId(3)]
		void GetBitmap([In][MarshalAs(UnmanagedType.Struct)] ref object pvarBitmapID, [In] int lFlags, [MarshalAs(UnmanagedType.Struct)] out object pvarBitmapStream, [MarshalAs(UnmanagedType.Struct)] out object pvarSelBitmapStream);
		/// <summary>
		/// DispId 4 is not declared; vtable slots follow declaration order, so GetAsoData takes the
		/// fourth slot after IDispatch.
		/// </summary>
		[DispId(5)]
		void GetAsoData([In, ComAliasName("CCALARMASOLib.ENUM_PACKAGE_ASO_DATATYPE")] ENUM_PACKAGE_ASO_DATATYPE lType, [In] int lLCID, [MarshalAs(UnmanagedType.Struct)] out object pvarData);
	}
}
