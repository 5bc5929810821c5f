/*
 * Declares the single-class check interface; new CCAlarmRDPAsoCheck() creates
 * CCAlarmRDPAsoCheckClass.
 */
namespace CCALARMASOLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("2AD593E1-793F-4D5F-8895-C9ACD5FE3AE1"), CoClass(typeof(CCAlarmRDPAsoCheckClass))]
    public interface CCAlarmRDPAsoCheck : ICCAlarmSingleClassCheck
    {
    }
}
