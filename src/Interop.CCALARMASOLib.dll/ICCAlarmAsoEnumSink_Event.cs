/*
 * Exposes the COM enumeration sink as a .NET event, with the provider type attaching handlers.
 */
namespace CCALARMASOLib
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(ICCAlarmAsoEnumSink), typeof(ICCAlarmAsoEnumSink_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface ICCAlarmAsoEnumSink_Event
    {
        event ICCAlarmAsoEnumSink_OnEnumDataEventHandler OnEnumData;
    }
}
