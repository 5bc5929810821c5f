/*
 * Joins enumeration methods and the OnEnumData event in one interface; new creates
 * CCAlarmRDPAsoEnumClass.
 */
namespace CCALARMASOLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("F25B73D7-1CDC-407C-A222-678FD7545002"), CoClass(typeof(CCAlarmRDPAsoEnumClass))]
    public interface CCAlarmRDPAsoEnum : ICCAlarmAsoEnum, ICCAlarmAsoEnumSink_Event
    {
    }
}
