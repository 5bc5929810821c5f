/*
 * Dual COM interface for analog limit checks that extends ICCAlarmAsoCheck, the type
 * GetCheckInterface returns; both members can be called by vtable or late-bound through DispIds 1
 * and 2, with values passed in and out as VARIANTs.
 */
namespace CCALARMASOLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("BB1A5ECA-0530-4990-8891-113DA3CE649D"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICCAlarmAnalogLimitCheck : ICCAlarmAsoCheck
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CheckConsistency([In, MarshalAs(UnmanagedType.Struct)] ref object pvValues);
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetDefaultValues();
    }
}
