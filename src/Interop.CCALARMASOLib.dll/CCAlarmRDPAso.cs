/*
 * Lets code write new CCAlarmRDPAso() to create the COM class CCAlarmRDPAsoClass.
 */
namespace CCALARMASOLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("941D9B11-4EF9-4A0A-8B86-40647F2704FD"), CoClass(typeof(CCAlarmRDPAsoClass))]
    public interface CCAlarmRDPAso : ICCAlarmAso
    {
    }
}
