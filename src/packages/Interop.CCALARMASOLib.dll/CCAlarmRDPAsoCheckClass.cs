/*
 * Lets .NET create a COM check object that offers CheckConsistency and GetDefaultValues under
 * eight interfaces. Six of them get explicit implementations below, each bound to that interface's
 * own slots, so the interface a caller casts to decides which COM method runs. The public pair
 * answers calls made on the class reference itself. Values go in and results come back as
 * VARIANTs.
 */
namespace CCALARMASOLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("B8C6FDFF-F522-4218-89C5-77D84090B52B")]
    public class CCAlarmRDPAsoCheckClass : ICCAlarmSingleClassCheck, CCAlarmRDPAsoCheck, ICCAlarmSingleTypeCheck, ICCAlarmSingleAlarm3Check, ICCAlarmSingleAlarmInfoAction3Check, ICCAlarmAnalogObject2Check, ICCAlarmAnalogLimitCheck, ICCAlarmCollect2Check
    {
        /// <summary>
        /// An explicit implementation like this one is reached only when the object is called
        /// through that interface, never through the class reference.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICCAlarmSingleAlarm3Check.CheckConsistency([In, MarshalAs(UnmanagedType.Struct)] ref object pvValues);

        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICCAlarmSingleAlarm3Check.GetDefaultValues();

        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICCAlarmSingleAlarmInfoAction3Check.CheckConsistency([In, MarshalAs(UnmanagedType.Struct)] ref object pvValues);

        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICCAlarmSingleAlarmInfoAction3Check.GetDefaultValues();

        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICCAlarmAnalogObject2Check.CheckConsistency([In, MarshalAs(UnmanagedType.Struct)] ref object pvValues);

        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICCAlarmAnalogObject2Check.GetDefaultValues();

        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICCAlarmAnalogLimitCheck.CheckConsistency([In, MarshalAs(UnmanagedType.Struct)] ref object pvValues);

        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICCAlarmAnalogLimitCheck.GetDefaultValues();

        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICCAlarmCollect2Check.CheckConsistency([In, MarshalAs(UnmanagedType.Struct)] ref object pvValues);

        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICCAlarmCollect2Check.GetDefaultValues();

        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICCAlarmSingleTypeCheck.CheckConsistency([In, MarshalAs(UnmanagedType.Struct)] ref object pvValues);

        [return: MarshalAs(UnmanagedType.Struct)]
        extern object ICCAlarmSingleTypeCheck.GetDefaultValues();

        /// <summary>
        /// This public pair with DispIds 1 and 2 serves calls on the class reference and implements
        /// any listed interface that has no explicit member here.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CheckConsistency([In, MarshalAs(UnmanagedType.Struct)] ref object pvValues);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDefaultValues();
    }
}
