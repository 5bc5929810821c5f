/*
 * Change kinds delivered to the notify sink's OnDataChanged; values 0 to 3 match ENUM_ALARMNOTIFY,
 * and QUEUEOVERFLOW adds 4.
 */
namespace CCALARMASOLib
{
    public enum ENUM_ASONOTIFY
    {
        ASO_NOTIFY_CHANGED = 1,
        ASO_NOTIFY_DELETED = 2,
        ASO_NOTIFY_DELETEALL = 3,
        ASO_NOTIFY_NEW = 0,
        ASO_NOTIFY_QUEUEOVERFLOW = 4
    }
}
