/*
 * Attaches console handlers to an alarm enumerator's change and enumeration events. It then adds
 * three single-alarm entries and one single-class entry, and runs two enumerations with a handler
 * removed between them. Finally it prints the single-alarm count. One object serves both roles:
 * entries are added through its concrete type, and events and enumeration go through the
 * interface.
 */
namespace CCALARMASOLib
{
    using System;

    internal static class Program
    {
        private static void Main()
        {
            // On Windows, inside WinCC: CCAlarmRDPAsoEnum enumerator = new CCAlarmRDPAso().CreateEnumerator();
            CCAlarmRDPAsoEnumStandIn server = new CCAlarmRDPAsoEnumStandIn();
            CCAlarmRDPAsoEnum enumerator = server;

            ((ICCAlarmAsoNotifySink_Event)enumerator).OnDataChanged += Changed;
            enumerator.OnEnumData += First;
            enumerator.OnEnumData += Second;

            server.Add(ENUM_ALARMDATA.ENUM_SINGLE_ALARM, "1: Motor overload");
            server.Add(ENUM_ALARMDATA.ENUM_SINGLE_ALARM, "2: Pump pressure low");
            server.Add(ENUM_ALARMDATA.ENUM_SINGLE_ALARM, "3: Tank level high");
            server.Add(ENUM_ALARMDATA.ENUM_SINGLE_CLASS, "Alarm");

            enumerator.EnumData(ENUM_ALARMDATA.ENUM_SINGLE_ALARM, null, 2, 1);
            enumerator.OnEnumData -= First;
            // NeverOn was never subscribed, so this removal names a handler that is not in the
            // list.
            enumerator.OnEnumData -= NeverOn;
            enumerator.EnumData(ENUM_ALARMDATA.ENUM_SINGLE_ALARM, null, 2, 2);

            Console.WriteLine("GetCount(ENUM_SINGLE_ALARM) = " + enumerator.GetCount(ENUM_ALARMDATA.ENUM_SINGLE_ALARM));
        }

        private static void Changed(ENUM_ALARMDATA EnumAlarmData, ENUM_ASONOTIFY EnumNotify, ref object pvtObject, ref object pvtParams)
        {
            Console.WriteLine("OnDataChanged: " + EnumAlarmData + " " + EnumNotify + " " + pvtObject);
        }

        private static void First(ENUM_ALARMDATA EnumAlarmData, ref object pvtData, int lClientHandle)
        {
            Print("First", EnumAlarmData, pvtData, lClientHandle);
        }

        private static void Second(ENUM_ALARMDATA EnumAlarmData, ref object pvtData, int lClientHandle)
        {
            Print("Second", EnumAlarmData, pvtData, lClientHandle);
        }

        private static void NeverOn(ENUM_ALARMDATA EnumAlarmData, ref object pvtData, int lClientHandle)
        {
            Print("NeverOn", EnumAlarmData, pvtData, lClientHandle);
        }

        private static void Print(string handler, ENUM_ALARMDATA EnumAlarmData, object pvtData, int lClientHandle)
        {
            // The cast throws unless pvtData holds an object array, whose elements are then joined
            // with comma separators.
            Console.WriteLine("OnEnumData " + handler + ": client " + lClientHandle + ", " + EnumAlarmData + " [" + string.Join(", ", (object[])pvtData) + "]");
        }
    }
}
