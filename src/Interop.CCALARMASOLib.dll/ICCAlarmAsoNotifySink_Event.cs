/*
 * Exposes the COM change-notification sink as a hidden .NET event, attaching handlers through the
 * named provider type.
 */
namespace CCALARMASOLib
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(ICCAlarmAsoNotifySink), typeof(ICCAlarmAsoNotifySink_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface ICCAlarmAsoNotifySink_Event
    {
        event ICCAlarmAsoNotifySink_OnDataChangedEventHandler OnDataChanged;
    }
}
