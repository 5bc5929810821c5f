/*
 * Bridges COM connection-point events to .NET delegates for the two alarm sink interfaces. Each
 * event provider wraps one object's IConnectionPointContainer. Adding a handler finds the
 * connection point on first use, creates a sink helper holding only that delegate, and Advises it,
 * storing the cookie on the helper. COM then calls the helper's sink method, which forwards to the
 * delegate. Removing a handler Unadvises its helper, removing the last one releases the connection
 * point so the next add starts over, and Dispose or the finalizer Unadvises whatever is left.
 */
namespace CCALARMASOLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sink object handed to COM by Advise; COM calls its OnDataChanged, and the call is forwarded
    /// to the stored delegate.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICCAlarmAsoNotifySink_SinkHelper : ICCAlarmAsoNotifySink
    {
        /// <summary>
        /// Each helper holds exactly one handler, because add_OnDataChanged combines null with a
        /// single handler; remove_OnDataChanged compares against this field directly.
        /// </summary>
        public ICCAlarmAsoNotifySink_OnDataChangedEventHandler m_OnDataChangedDelegate;
        /// <summary>
        /// Cookie returned by Advise for this helper, needed to Unadvise exactly this connection.
        /// </summary>
        public int m_dwCookie;

        public void OnDataChanged(ENUM_ALARMDATA EnumAlarmData, ENUM_ASONOTIFY EnumNotify, ref object pvtObject, ref object pvtParams)
        {
            // The delegate can still be null when COM calls in, because add_OnDataChanged calls
            // Advise before it assigns the delegate.
            if (this.m_OnDataChangedDelegate != null)
            {
                this.m_OnDataChangedDelegate(EnumAlarmData, EnumNotify, ref pvtObject, ref pvtParams);
            }
        }

        internal ICCAlarmAsoNotifySink_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDataChangedDelegate = null;
        }
    }

    /// <summary>
    /// Implements the OnDataChanged .NET event over one COM object's connection point, with one
    /// Advise connection per added handler; add, remove and cleanup all lock the provider itself.
    /// </summary>
    internal sealed class ICCAlarmAsoNotifySink_EventProvider : ICCAlarmAsoNotifySink_Event, IDisposable
    {
        /// <summary>
        /// Kept for the provider's lifetime, so Init can look the connection point up again after
        /// the last handler has been removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers in the order they were added; null before the first add and again after the
        /// last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected; add_OnDataChanged checks it to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            // The sink interface's GUID selects which outgoing interface's connection point the
            // container returns.
            Guid riid = typeof(ICCAlarmAsoNotifySink).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            // A fresh list goes with each new connection point, so helpers from an earlier
            // connection are never Unadvised against it.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnDataChanged(ICCAlarmAsoNotifySink_OnDataChangedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper per handler means adding the same handler twice makes two
                // connections, and removing it once drops only one of them.
                ICCAlarmAsoNotifySink_SinkHelper helper = new ICCAlarmAsoNotifySink_SinkHelper();
                // Advise writes the cookie straight into the helper's field.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnDataChangedDelegate = (ICCAlarmAsoNotifySink_OnDataChangedEventHandler)Delegate.Combine(helper.m_OnDataChangedDelegate, handler);
                // The helper is listed only after Advise returns, so if Advise throws, the list
                // gains nothing that Cleanup would later try to Unadvise.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public ICCAlarmAsoNotifySink_EventProvider(object connectionPointContainer)
        {
            // The cast throws InvalidCastException if the object is not a connection point
            // container; no connection is made until the first handler is added.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Routes += and -= to the add and remove methods so both run under the same lock.
        /// </summary>
        event ICCAlarmAsoNotifySink_OnDataChangedEventHandler ICCAlarmAsoNotifySink_Event.OnDataChanged
        {
            add { this.add_OnDataChanged(value); }
            remove { this.remove_OnDataChanged(value); }
        }

        /// <summary>
        /// Runs Cleanup so COM connections are Unadvised even when Dispose is never called.
        /// </summary>
        ~ICCAlarmAsoNotifySink_EventProvider()
        {
            this.Cleanup();
        }

        private void Cleanup()
        {
            lock (this)
            {
                // Any exception from Unadvise or the release is swallowed, so neither Dispose nor
                // the finalizer throws.
                try
                {
                    // After the last handler has been removed the connection point is null and
                    // there is nothing left to undo.
                    if (this.m_ConnectionPoint != null)
                    {
                        foreach (ICCAlarmAsoNotifySink_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public void Dispose()
        {
            this.Cleanup();
            // Cleanup has already run, so the finalizer is skipped.
            GC.SuppressFinalize(this);
        }

        public void remove_OnDataChanged(ICCAlarmAsoNotifySink_OnDataChangedEventHandler handler)
        {
            lock (this)
            {
                // Null when no handler was ever added or all have been removed; the call then does
                // nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, so count <= 1 below means the removed helper
                    // was the only one.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            ICCAlarmAsoNotifySink_SinkHelper helper = (ICCAlarmAsoNotifySink_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Matches by delegate equality (same target and method), and only the
                            // first matching helper is removed. Example: with helpers [A, B, C],
                            // removing B matches at index 1, Unadvises B's cookie and, since count
                            // is 3, keeps the connection point.
                            if ((helper.m_OnDataChangedDelegate != null) && object.Equals(helper.m_OnDataChangedDelegate, handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The last handler is gone: release the connection point and clear
                                // both fields, so the next add runs Init and finds the connection
                                // point again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                            index++;
                            // No helper matched, so the handler was not added here and nothing
                            // changes.
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Enumeration counterpart of the notify sink helper: COM calls OnEnumData, which forwards to
    /// the one stored delegate and skips the call while that delegate is still null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICCAlarmAsoEnumSink_SinkHelper : ICCAlarmAsoEnumSink
    {
        public ICCAlarmAsoEnumSink_OnEnumDataEventHandler m_OnEnumDataDelegate;
        public int m_dwCookie;

        public void OnEnumData(ENUM_ALARMDATA EnumAlarmData, ref object pvtData, int lClientHandle)
        {
            if (this.m_OnEnumDataDelegate != null)
            {
                this.m_OnEnumDataDelegate(EnumAlarmData, ref pvtData, lClientHandle);
            }
        }

        internal ICCAlarmAsoEnumSink_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnEnumDataDelegate = null;
        }
    }

    /// <summary>
    /// Applies the same connect, forward and disconnect steps as the notify provider to the
    /// ICCAlarmAsoEnumSink connection point and the OnEnumData event.
    /// </summary>
    internal sealed class ICCAlarmAsoEnumSink_EventProvider : ICCAlarmAsoEnumSink_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            Guid riid = typeof(ICCAlarmAsoEnumSink).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnEnumData(ICCAlarmAsoEnumSink_OnEnumDataEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ICCAlarmAsoEnumSink_SinkHelper helper = new ICCAlarmAsoEnumSink_SinkHelper();
                // As with the notify sink, Advise runs before the delegate is set, which is why
                // OnEnumData checks for null.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnEnumDataDelegate = (ICCAlarmAsoEnumSink_OnEnumDataEventHandler)Delegate.Combine(helper.m_OnEnumDataDelegate, handler);
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public ICCAlarmAsoEnumSink_EventProvider(object connectionPointContainer)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }

        event ICCAlarmAsoEnumSink_OnEnumDataEventHandler ICCAlarmAsoEnumSink_Event.OnEnumData
        {
            add { this.add_OnEnumData(value); }
            remove { this.remove_OnEnumData(value); }
        }

        ~ICCAlarmAsoEnumSink_EventProvider()
        {
            this.Cleanup();
        }

        private void Cleanup()
        {
            lock (this)
            {
                try
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        foreach (ICCAlarmAsoEnumSink_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public void Dispose()
        {
            this.Cleanup();
            GC.SuppressFinalize(this);
        }

        public void remove_OnEnumData(ICCAlarmAsoEnumSink_OnEnumDataEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            ICCAlarmAsoEnumSink_SinkHelper helper = (ICCAlarmAsoEnumSink_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Removes only the first helper whose single delegate equals the
                            // handler.
                            if ((helper.m_OnEnumDataDelegate != null) && object.Equals(helper.m_OnEnumDataDelegate, handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count was read before RemoveAt, so this branch runs when the
                                // last helper is removed, and the next add then looks the
                                // connection point up again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }
    }
}
