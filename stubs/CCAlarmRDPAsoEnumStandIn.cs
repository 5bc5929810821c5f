// A plain stand-in for WinCC's alarm enumerator, the COM object behind CCAlarmRDPAsoEnumClass.
// WinCC's alarm logging server runs only inside WinCC on Windows and is not part of this project;
// this class holds alarm records in memory so that the library's event providers and sink helpers
// run here. Sort and filter are not applied.
namespace CCALARMASOLib
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class CCAlarmRDPAsoEnumStandIn : CCAlarmRDPAsoEnum, ICCAlarmAsoNotifySink_Event, IConnectionPointContainer, IDisposable
    {
        private readonly List<(ENUM_ALARMDATA Type, object Record)> records = new List<(ENUM_ALARMDATA, object)>();
        private readonly ConnectionPoint enumSinks = new ConnectionPoint(typeof(ICCAlarmAsoEnumSink).GUID);
        private readonly ConnectionPoint notifySinks = new ConnectionPoint(typeof(ICCAlarmAsoNotifySink).GUID);
        private readonly ICCAlarmAsoEnumSink_Event enumEvents;
        private readonly ICCAlarmAsoNotifySink_Event notifyEvents;

        public CCAlarmRDPAsoEnumStandIn()
        {
            this.enumEvents = (ICCAlarmAsoEnumSink_Event)this.CreateEventProvider(typeof(ICCAlarmAsoEnumSink_Event));
            this.notifyEvents = (ICCAlarmAsoNotifySink_Event)this.CreateEventProvider(typeof(ICCAlarmAsoNotifySink_Event));
        }

        public event ICCAlarmAsoEnumSink_OnEnumDataEventHandler OnEnumData
        {
            add { this.enumEvents.OnEnumData += value; }
            remove { this.enumEvents.OnEnumData -= value; }
        }

        public event ICCAlarmAsoNotifySink_OnDataChangedEventHandler OnDataChanged
        {
            add { this.notifyEvents.OnDataChanged += value; }
            remove { this.notifyEvents.OnDataChanged -= value; }
        }

        public void Add(ENUM_ALARMDATA EnumAlarmData, object record)
        {
            this.records.Add((EnumAlarmData, record));
            foreach (ICCAlarmAsoNotifySink sink in this.notifySinks.Sinks)
            {
                object pvtObject = record;
                object pvtParams = null;
                sink.OnDataChanged(EnumAlarmData, ENUM_ASONOTIFY.ASO_NOTIFY_NEW, ref pvtObject, ref pvtParams);
            }
        }

        public void EnumData(ENUM_ALARMDATA EnumAlarmData, ICCAlarmAsoEnumSink pEnumSink, int lBlockSize, int lClientHandle, ref object pvtSort, ref object pvtFilter)
        {
            object[] sinks = pEnumSink != null ? new object[] { pEnumSink } : this.enumSinks.Sinks;
            foreach (object[] block in this.Records(EnumAlarmData).Chunk(lBlockSize))
            {
                foreach (ICCAlarmAsoEnumSink sink in sinks)
                {
                    object pvtData = block;
                    sink.OnEnumData(EnumAlarmData, ref pvtData, lClientHandle);
                }
            }
        }

        public int GetCount(ENUM_ALARMDATA EnumAlarmData, ref object pvtFilter)
        {
            return this.Records(EnumAlarmData).Count();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Guid iid = riid;
            ppCP = new[] { this.enumSinks, this.notifySinks }.FirstOrDefault(point => point.Iid == iid)
                ?? throw new COMException("No such connection point", unchecked((int)0x80040200));
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        // What the final release of a COM object does: it disposes the object's event providers.
        public void Dispose()
        {
            ((IDisposable)this.enumEvents).Dispose();
            ((IDisposable)this.notifyEvents).Dispose();
        }

        // What the runtime does for a COM object: the provider that ComEventInterface names, over the object itself.
        private object CreateEventProvider(Type eventInterface)
        {
            return Activator.CreateInstance(eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, this);
        }

        private IEnumerable<object> Records(ENUM_ALARMDATA EnumAlarmData)
        {
            return this.records.Where(entry => entry.Type == EnumAlarmData).Select(entry => entry.Record);
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            private readonly SortedList<int, object> sinks = new SortedList<int, object>();
            private int lastCookie;

            public ConnectionPoint(Guid iid)
            {
                this.Iid = iid;
            }

            public Guid Iid { get; }

            public object[] Sinks
            {
                get { return this.sinks.Values.ToArray(); }
            }

            /// <summary>
            /// Any object is kept as a sink with no check, whereas a COM connection point refuses a
            /// sink lacking its interface with CONNECT_E_CANNOTCONNECT; here a wrong sink fails
            /// only when Add or EnumData casts it.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++this.lastCookie;
                this.sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                // An unknown cookie is silently ignored, whereas COM's Unadvise reports
                // CONNECT_E_NOCONNECTION for it.
                this.sinks.Remove(dwCookie);
            }

            /// <summary>
            /// A COM connection point returns its interface ID here; this stub throws instead,
            /// though Iid holds that ID.
            /// </summary>
            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotImplementedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
