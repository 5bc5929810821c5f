/*
 * Kinds of change passed to CCAlarmRDPAsoClass.OnDataChanged: NEW is 0, then CHANGED, DELETED and
 * DELETEALL as 1 to 3.
 */
namespace CCALARMASOLib
{
    public enum ENUM_ALARMNOTIFY
    {
        ALARM_NOTIFY_CHANGED = 1,
        ALARM_NOTIFY_DELETED = 2,
        ALARM_NOTIFY_DELETEALL = 3,
        ALARM_NOTIFY_NEW = 0
    }
}
