/*
 * Declares managed views of COM interfaces and constants for alarm package data, so .NET code can
 * call a native component and take its callbacks. A caller holding an ICCPackages2 passes its own
 * ICCPackagesSink to BrowseData, and results come back through the sink's OnBrowseData. The GUIDs,
 * dispatch IDs, member order and enum values must stay as they are to match the native type
 * library.
 */
namespace CCALARMASOLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface: the runtime reaches it either through vtable slots in declaration order or
    /// through IDispatch by DispId. InternalCall means the method bodies come from the runtime's
    /// COM wrapper, not from managed code.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("4C0D1A20-71A7-11D3-9100-0060087D2951")]
    public interface ICCPackages2 : ICCPackages
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void ExportData([In, MarshalAs(UnmanagedType.IUnknown)] object pIRootStorage, [In, MarshalAs(UnmanagedType.BStr)] string bszPackageName);
        /// <summary>
        /// Each ref object marshalled as Struct travels as a pointer to a VARIANT. The sink passed
        /// here is the object on which OnBrowseData is called.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void BrowseData([In, MarshalAs(UnmanagedType.Struct)] ref object pvarIUnknown, [In, MarshalAs(UnmanagedType.Struct)] ref object pvarName, [In, MarshalAs(UnmanagedType.Interface)] ICCPackagesSink pISink, [In] int lBlockSize, [In, MarshalAs(UnmanagedType.Struct)] ref object pVarFilterName, [In, MarshalAs(UnmanagedType.Struct)] ref object pvarFilterID, [In] int lLCID, [In] int lClientHandle);
        /// <summary>
        /// Both bitmap streams come back as VARIANT out values, so the caller gets boxed objects
        /// and must cast them itself.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void GetBitmap([In, MarshalAs(UnmanagedType.Struct)] ref object pvarBitmapID, [In] int lFlags, [Out, MarshalAs(UnmanagedType.Struct)] out object pvarBitmapStream, [Out, MarshalAs(UnmanagedType.Struct)] out object pvarSelBitmapStream);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void GetAsoData([In, ComAliasName("CCALARMASOLib.ENUM_PACKAGE_ASO_DATATYPE")] ENUM_PACKAGE_ASO_DATATYPE lType, [In] int lLCID, [Out, MarshalAs(UnmanagedType.Struct)] out object pvarData);
        /// <summary>
        /// The storage goes over as a raw IUnknown, so the managed signature accepts any COM
        /// object.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        void ImportData([In, MarshalAs(UnmanagedType.IUnknown)] object pIRootStorage, [In, MarshalAs(UnmanagedType.BStr)] string bszPackageName);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void ExportFilter([In, MarshalAs(UnmanagedType.IUnknown)] object pIRootStorage, [In] int lParentWnd);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void ImportFilter([In, MarshalAs(UnmanagedType.IUnknown)] object pIRootStorage, [In] int lParentWnd);
    }

    /// <summary>
    /// IUnknown-only interface: calls reach it solely through vtable slots in declaration order, so
    /// its members must not be reordered. The DispId attributes play no part on that path.
    /// </summary>
    [ComImport, Guid("8E00C660-D515-11D1-A6BC-0000B4327F5C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FDual)]
    public interface ICCPackagesSink
    {
        /// <summary>
        /// The parameter list carries data, a more-data VARIANT and a bitmap, plus a client handle
        /// of the same type as the last parameter of BrowseData.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void OnBrowseData([In, MarshalAs(UnmanagedType.Struct)] ref object pvarData, [In, MarshalAs(UnmanagedType.Struct)] ref object pvarHasMoreData, [In, MarshalAs(UnmanagedType.Struct)] ref object pvarBitmap, [In] int lClientHandle);
        [DispId(2)]
        int SingleASO { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(3)]
        object RootStorage { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFilterTypes([In, MarshalAs(UnmanagedType.Struct)] ref object pVarFilterName, [In, MarshalAs(UnmanagedType.Struct)] ref object pvarFilterID);
    }

    /// <summary>
    /// Members are listed out of numeric order. Only the explicit values cross the COM boundary, so
    /// they must not be renumbered.
    /// </summary>
    public enum __MIDL___MIDL_itf_CCAlarmRDPAso_0001_0064_0001
    {
        ASO_NOTIFY_CHANGED = 1,
        ASO_NOTIFY_DELETED = 2,
        ASO_NOTIFY_DELETEALL = 3,
        ASO_NOTIFY_NEW = 0,
        ASO_NOTIFY_QUEUEOVERFLOW = 4
    }

    public enum __MIDL___MIDL_itf_CCAlarmRDPAso_0001_0064_0002
    {
        ICCPACKGAE_ASO_DATA_TYPE_APPLICATION_NAME = 2,
        ICCPACKGAE_ASO_DATA_TYPE_FIRSTLEVEL_IID = 4,
        ICCPACKGAE_ASO_DATA_TYPE_FIRSTLEVEL_SERVER = 3,
        ICCPACKGAE_ASO_DATA_TYPE_MONIKER = 0,
        ICCPACKGAE_ASO_DATA_TYPE_SERVERTYPE = 1
    }

    /// <summary>
    /// The thirty values cover 1 to 30 with no gaps and no zero, and the _2 and _3 variants carry
    /// unrelated higher numbers. A value cannot be inferred from a member's name or position.
    /// </summary>
    public enum __MIDL___MIDL_itf_CCAlarmRDPAso_0001_0076_0001
    {
        ENUM_ANALOG_LIMIT = 10,
        ENUM_ANALOG_LIMIT_ID = 0x16,
        ENUM_ANALOG_OBJECT = 9,
        ENUM_ANALOG_OBJECT_2 = 0x13,
        ENUM_COLLECT_ALARM = 8,
        ENUM_COLLECT_ALARM_2 = 0x17,
        ENUM_MISC_TBLCOLUMN = 15,
        ENUM_MISC_VARLIST = 0x10,
        ENUM_MISC_VAROE = 0x11,
        ENUM_OPC_ATTRIBUTE_MAPPINGS = 0x1b,
        ENUM_OPC_CONDITIONS = 0x1c,
        ENUM_OPC_FILTER = 0x1d,
        ENUM_OPC_MONITORED_ITEMS = 30,
        ENUM_OPTION_APACTION = 12,
        ENUM_OPTION_ARCPROT = 13,
        ENUM_OPTION_COMLIST = 14,
        ENUM_OPTION_INFOTEXT = 11,
        ENUM_SINGLE_ALARM = 7,
        ENUM_SINGLE_ALARM_2 = 20,
        ENUM_SINGLE_ALARM_3 = 0x18,
        ENUM_SINGLE_ALARM_INFO_ACTION = 0x12,
        ENUM_SINGLE_ALARM_INFO_ACTION_2 = 0x15,
        ENUM_SINGLE_ALARM_INFO_ACTION_3 = 0x19,
        ENUM_SINGLE_CLASS = 5,
        ENUM_SINGLE_TYPE = 6,
        ENUM_SINGLE_TYPE_2 = 0x1a,
        ENUM_VIEW_BLOCK = 1,
        ENUM_VIEW_FILTER = 4,
        ENUM_VIEW_LINE = 2,
        ENUM_VIEW_WINTEMPLATE = 3
    }

    /// <summary>
    /// Uses the same values 0 to 3 as the ASO notify enum above, but has no queue-overflow value 4.
    /// </summary>
    public enum __MIDL___MIDL_itf_CCAlarmRDPAso_0001_0076_0002
    {
        ALARM_NOTIFY_CHANGED = 1,
        ALARM_NOTIFY_DELETED = 2,
        ALARM_NOTIFY_DELETEALL = 3,
        ALARM_NOTIFY_NEW = 0
    }
}
