/*
 * Lets .NET create and call a COM alarm object. Constructing the class asks COM for the object
 * with the given GUID, and each extern member is dispatched to that object through the interface
 * it belongs to, so no state is kept on the .NET side. Callers get read/write, check and
 * enumerator objects from it for an ENUM_ALARMDATA kind, optionally narrowed by a module name. The
 * package members move data and filters in and out of a storage root passed as IUnknown.
 */
namespace CCALARMASOLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None exposes no class interface, so callers reach these members through the
    /// interfaces listed on the class.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("65146558-EF05-4CAC-99CE-5519CB53DD05")]
    public class CCAlarmRDPAsoClass : ICCAlarmAso, CCAlarmRDPAso, ICCAlarmAsoContext, ICCPackages2
    {
        /// <summary>
        /// DispId 1 to 6 fix the dispatch numbers used when these members are called late-bound
        /// through IDispatch.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICCAlarmAsoRw GetRwInterface([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData);
        /// <summary>
        /// The returned CCAlarmRDPAsoEnum is the same interface that CCAlarmRDPAsoEnumClass
        /// implements.
        /// </summary>
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CCAlarmRDPAsoEnum CreateEnumerator();
        /// <summary>
        /// MarshalAs Struct sends the value as a VARIANT, so a boxed value or a COM object can be
        /// passed.
        /// </summary>
        [DispId(3)]
        public virtual extern void SetConnectionNotify([In] int lCookie, [In, MarshalAs(UnmanagedType.Struct)] ref object pvtEnumAlarmData);
        /// <summary>
        /// The module name is marshalled as a BSTR; these module members take the same
        /// ENUM_ALARMDATA argument as DispId 1 and 2, plus that name.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICCAlarmAsoRw GetModuleRwInterface([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData, [In, MarshalAs(UnmanagedType.BStr)] string bstrModuleName);
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CCAlarmRDPAsoEnum CreateModuleEnumerator([In, MarshalAs(UnmanagedType.BStr)] string bstrModuleName);
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICCAlarmAsoCheck GetCheckInterface([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData, [In, MarshalAs(UnmanagedType.BStr)] string bstrModule);
        /// <summary>
        /// This and the following members carry no DispId and are reached by vtable through the
        /// interface that declares them.
        /// </summary>
        public virtual extern void OnDataChanged([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData, [In, ComAliasName("CCALARMASOLib.ENUM_ALARMNOTIFY")] ENUM_ALARMNOTIFY EnumNotify, [In, MarshalAs(UnmanagedType.Struct)] ref object pvtObject, [In, MarshalAs(UnmanagedType.Struct)] ref object pvtObjectParams, [In] int lCookie);
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICCAlarmAsoRw InternalGetRwInterface([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData);
        /// <summary>
        /// The storage root is marshalled as a raw IUnknown, so any COM object can be passed
        /// without first casting it to a specific interface.
        /// </summary>
        public virtual extern void ExportData([In, MarshalAs(UnmanagedType.IUnknown)] object pIRootStorage, [In, MarshalAs(UnmanagedType.BStr)] string bszPackageName);
        public virtual extern void BrowseData([In, MarshalAs(UnmanagedType.Struct)] ref object pvarIUnknown, [In, MarshalAs(UnmanagedType.Struct)] ref object pvarName, [In, MarshalAs(UnmanagedType.Interface)] ICCPackagesSink pISink, [In] int lBlockSize, [In, MarshalAs(UnmanagedType.Struct)] ref object pVarFilterName, [In, MarshalAs(UnmanagedType.Struct)] ref object pvarFilterID, [In] int lLCID, [In] int lClientHandle);
        /// <summary>
        /// Both bitmap streams come back as out VARIANTs.
        /// </summary>
        public virtual extern void GetBitmap([In, MarshalAs(UnmanagedType.Struct)] ref object pvarBitmapID, [In] int lFlags, [MarshalAs(UnmanagedType.Struct)] out object pvarBitmapStream, [MarshalAs(UnmanagedType.Struct)] out object pvarSelBitmapStream);
        public virtual extern void GetAsoData([In, ComAliasName("CCALARMASOLib.ENUM_PACKAGE_ASO_DATATYPE")] ENUM_PACKAGE_ASO_DATATYPE lType, [In] int lLCID, [MarshalAs(UnmanagedType.Struct)] out object pvarData);
        public virtual extern void ImportData([In, MarshalAs(UnmanagedType.IUnknown)] object pIRootStorage, [In, MarshalAs(UnmanagedType.BStr)] string bszPackageName);
        public virtual extern void ExportFilter([In, MarshalAs(UnmanagedType.IUnknown)] object pIRootStorage, [In] int lParentWnd);
        public virtual extern void ImportFilter([In, MarshalAs(UnmanagedType.IUnknown)] object pIRootStorage, [In] int lParentWnd);
    }
}
