/*
 * Lets .NET create a COM alarm enumerator that counts or enumerates alarm data of a given
 * ENUM_ALARMDATA kind, and surfaces its sink callbacks as the OnEnumData and OnDataChanged .NET
 * events.
 */
namespace CCALARMASOLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The null-separated ComSourceInterfaces list names the two sink interfaces whose calls appear
    /// as this class's events.
    /// </summary>
    [ComSourceInterfaces("CCALARMASOLib.ICCAlarmAsoEnumSink\0CCALARMASOLib.ICCAlarmAsoNotifySink\0\0"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("715EF77A-40F5-4F9A-B9CC-4FD4D6003DB6")]
    public class CCAlarmRDPAsoEnumClass : ICCAlarmAsoEnum, CCAlarmRDPAsoEnum, ICCAlarmAsoEnumSink_Event, ICCAlarmAsoNotifySink_Event
    {
        /// <summary>
        /// Optional sort and filter travel as VARIANTs; pEnumSink receives the enumerated data
        /// through its OnEnumData callback.
        /// </summary>
        [DispId(1)]
        public virtual extern void EnumData([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData, [In, MarshalAs(UnmanagedType.Interface)] ICCAlarmAsoEnumSink pEnumSink, [In] int lBlockSize, [In] int lClientHandle, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object pvtSort, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object pvtFilter);
        [DispId(2)]
        public virtual extern int GetCount([In, ComAliasName("CCALARMASOLib.ENUM_ALARMDATA")] ENUM_ALARMDATA EnumAlarmData, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object pvtFilter);
        public virtual extern event ICCAlarmAsoEnumSink_OnEnumDataEventHandler OnEnumData;
        public virtual extern event ICCAlarmAsoNotifySink_OnDataChangedEventHandler OnDataChanged;
    }
}
