/*
 * Drives the in-memory alarm server through its event interfaces. Handlers subscribe via
 * OnEnumData or OnDataChanged, and Add and EnumData reach them through the server's connection
 * points. Each handler writes what it saw as a line of text into its own list for the asserts. The
 * order of subscribing, unsubscribing and disposing relative to each Add decides what the lists
 * hold.
 */
namespace CCALARMASOLib
{
    using System.Collections.Generic;
    using Xunit;

    public class EventTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with an empty server and
        /// empty lists.
        /// </summary>
        private readonly CCAlarmRDPAsoEnumStandIn server = new CCAlarmRDPAsoEnumStandIn();
        private readonly List<string> first = new List<string>();
        private readonly List<string> second = new List<string>();

        [Fact]
        public void EnumerationResultsArriveInBlocksAtEveryHandler()
        {
            CCAlarmRDPAsoEnum enumerator = this.server;
            enumerator.OnEnumData += Blocks(this.first);
            enumerator.OnEnumData += Blocks(this.second);
            for (int i = 1; i <= 5; i++)
            {
                this.server.Add(ENUM_ALARMDATA.ENUM_SINGLE_ALARM, "alarm " + i);
            }

            // A null sink sends the blocks to every advised handler: five records in blocks of two
            // give three calls, holding two, two and one record, each tagged with client handle 7.
            enumerator.EnumData(ENUM_ALARMDATA.ENUM_SINGLE_ALARM, null, 2, 7);

            string[] expected = { "7: alarm 1, alarm 2", "7: alarm 3, alarm 4", "7: alarm 5" };
            Assert.Equal(expected, this.first);
            Assert.Equal(expected, this.second);
        }

        [Fact]
        public void ChangeNotificationsStopOnlyForTheHandlerTakenOff()
        {
            ICCAlarmAsoNotifySink_Event events = this.server;
            ICCAlarmAsoNotifySink_OnDataChangedEventHandler firstHandler = Changes(this.first);
            events.OnDataChanged += firstHandler;
            events.OnDataChanged += Changes(this.second);
            this.server.Add(ENUM_ALARMDATA.ENUM_SINGLE_ALARM, "a");

            events.OnDataChanged -= firstHandler;
            // Removing a delegate that was never added must leave the second handler subscribed.
            events.OnDataChanged -= Changes(new List<string>());
            this.server.Add(ENUM_ALARMDATA.ENUM_SINGLE_CLASS, "b");

            Assert.Equal(new[] { "ENUM_SINGLE_ALARM ASO_NOTIFY_NEW a" }, this.first);
            Assert.Equal(new[] { "ENUM_SINGLE_ALARM ASO_NOTIFY_NEW a", "ENUM_SINGLE_CLASS ASO_NOTIFY_NEW b" }, this.second);
        }

        [Fact]
        public void DisposeUnadvisesEveryHandler()
        {
            CCAlarmRDPAsoEnum enumerator = this.server;
            enumerator.OnEnumData += Blocks(this.first);
            ((ICCAlarmAsoNotifySink_Event)enumerator).OnDataChanged += Changes(this.second);

            this.server.Dispose();
            this.server.Add(ENUM_ALARMDATA.ENUM_SINGLE_ALARM, "a");
            // With one matching record and block size 1 this would deliver one block if any
            // handler were still advised.
            enumerator.EnumData(ENUM_ALARMDATA.ENUM_SINGLE_ALARM, null, 1, 1);

            Assert.Empty(this.first);
            Assert.Empty(this.second);
        }

        private static ICCAlarmAsoEnumSink_OnEnumDataEventHandler Blocks(List<string> seen)
        {
            return (ENUM_ALARMDATA EnumAlarmData, ref object pvtData, int lClientHandle) => seen.Add(lClientHandle + ": " + string.Join(", ", (object[])pvtData));
        }

        private static ICCAlarmAsoNotifySink_OnDataChangedEventHandler Changes(List<string> seen)
        {
            return (ENUM_ALARMDATA EnumAlarmData, ENUM_ASONOTIFY EnumNotify, ref object pvtObject, ref object pvtParams) => seen.Add(EnumAlarmData + " " + EnumNotify + " " + pvtObject);
        }
    }
}
