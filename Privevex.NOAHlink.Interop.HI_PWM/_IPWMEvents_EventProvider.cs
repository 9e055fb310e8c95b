/*
 * Keeps the registrations behind the _IPWMEvents_Event events in three fields: the container given
 * to the constructor, the connection point found on first use, and the list of advised sink
 * helpers. The explicit event accessors call the public add_ and remove_ methods. Those methods,
 * the finalizer and Dispose all take the monitor on this, so list changes and Advise or Unadvise
 * calls from these members never interleave. The order is constructor, then adds (the first runs
 * Init), then removes; Dispose or finalization unadvises whatever is still listed.
 */
namespace Privevex.NOAHlink.Interop.HI_PWM
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Adds and removes handlers of the _IPWMEvents events. The connection point is looked up on
    /// the first add; each added handler gets its own sink helper, advised under its own cookie. A
    /// remove drops the first helper holding an equal delegate, and the last remove releases the
    /// connection point.
    /// </summary>
    internal sealed class _IPWMEvents_EventProvider : _IPWMEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init; the cast there throws
        /// InvalidCastException if the object passed in is not a UCOMIConnectionPointContainer.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per added handler across all five events, in add order; null before the first
        /// add and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection is held; each add tests this field to decide on Init, while
        /// each remove tests the helper list instead.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the lock only when no point is held, so a provider whose last handler was
        /// removed looks the point up again and starts a fresh list on its next add.
        /// </summary>
        private void Init()
        {
            Guid g = typeof(_IPWMEvents).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnChannelError(_IPWMEvents_OnChannelErrorEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IPWMEvents_SinkHelper helper = new _IPWMEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is listed, so if it throws, nothing is stored and
                // nothing needs unadvising; with LinkDevice the cookies count 1, 2, 3.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // A helper holds a single delegate, so adding the same handler twice advises two
                // sinks that each hold it, and two removes are needed to drop both.
                helper.m_OnChannelErrorDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Does nothing when no handler is held, and also when no listed helper holds an equal
        /// delegate.
        /// </summary>
        public void remove_OnChannelError(_IPWMEvents_OnChannelErrorEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IPWMEvents_SinkHelper helper = (_IPWMEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate.Equals compares target and method, so a new delegate for the same
                    // instance method still matches; helpers added for other events hold null here
                    // and are skipped.
                    if (helper.m_OnChannelErrorDelegate != null && helper.m_OnChannelErrorDelegate.Equals(value))
                    {
                        // The helper leaves the list before Unadvise; if Unadvise throws, the
                        // exception leaves the method with the helper already gone and the point
                        // still held.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count was read before RemoveAt, so 1 means the list is now empty. With
                        // two helpers, count 2, one removal keeps the point; the next sees count
                        // 1, releases it and nulls both fields, so a later add runs Init again.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first match goes; the loop bound still holds the old count, so
                        // going on could index one past the shortened list.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnChannelError; only the helper slot that receives the delegate
        /// differs.
        /// </summary>
        public void add_OnUserEvent(_IPWMEvents_OnUserEventEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IPWMEvents_SinkHelper helper = new _IPWMEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnUserEventDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches only helpers with an OnUserEvent delegate, but the count test covers helpers of
        /// every event, so the point is released only when no handler of any event remains.
        /// </summary>
        public void remove_OnUserEvent(_IPWMEvents_OnUserEventEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IPWMEvents_SinkHelper helper = (_IPWMEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnUserEventDelegate != null && helper.m_OnUserEventDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern again, storing the delegate in the OnPowerOff slot of a newly advised
        /// helper.
        /// </summary>
        public void add_OnPowerOff(_IPWMEvents_OnPowerOffEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IPWMEvents_SinkHelper helper = new _IPWMEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnPowerOffDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnPowerOff(_IPWMEvents_OnPowerOffEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IPWMEvents_SinkHelper helper = (_IPWMEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnPowerOffDelegate != null && helper.m_OnPowerOffDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        public void add_OnBatteryStatus(_IPWMEvents_OnBatteryStatusEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IPWMEvents_SinkHelper helper = new _IPWMEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnBatteryStatusDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnBatteryStatus(_IPWMEvents_OnBatteryStatusEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IPWMEvents_SinkHelper helper = (_IPWMEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnBatteryStatusDelegate != null && helper.m_OnBatteryStatusDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        public void add_OnSysError(_IPWMEvents_OnSysErrorEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _IPWMEvents_SinkHelper helper = new _IPWMEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnSysErrorDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnSysError(_IPWMEvents_OnSysErrorEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IPWMEvents_SinkHelper helper = (_IPWMEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnSysErrorDelegate != null && helper.m_OnSysErrorDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Code holding the provider as _IPWMEvents_Event reaches add_ and remove_ through these
        /// accessors; calling the public methods directly has the same effect.
        /// </summary>
        event _IPWMEvents_OnChannelErrorEventHandler _IPWMEvents_Event.OnChannelError
        {
            add { add_OnChannelError(value); }
            remove { remove_OnChannelError(value); }
        }
        event _IPWMEvents_OnUserEventEventHandler _IPWMEvents_Event.OnUserEvent
        {
            add { add_OnUserEvent(value); }
            remove { remove_OnUserEvent(value); }
        }
        event _IPWMEvents_OnPowerOffEventHandler _IPWMEvents_Event.OnPowerOff
        {
            add { add_OnPowerOff(value); }
            remove { remove_OnPowerOff(value); }
        }
        event _IPWMEvents_OnBatteryStatusEventHandler _IPWMEvents_Event.OnBatteryStatus
        {
            add { add_OnBatteryStatus(value); }
            remove { remove_OnBatteryStatus(value); }
        }
        event _IPWMEvents_OnSysErrorEventHandler _IPWMEvents_Event.OnSysError
        {
            add { add_OnSysError(value); }
            remove { remove_OnSysError(value); }
        }

        /// <summary>
        /// Only stores the container; no COM call happens until the first add, so a provider that
        /// never gets a handler never looks up a connection point.
        /// </summary>
        public _IPWMEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point. It also runs on the
        /// finalizer thread, so failures are swallowed.
        /// </summary>
        ~_IPWMEvents_EventProvider()
        {
            // This is the same monitor as the lock(this) blocks, so cleanup waits for an add or
            // remove in progress on another thread.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null when no handler was ever added or the last one was removed, leaving nothing
                // to undo.
                if (m_ConnectionPoint != null)
                {
                    // Cookies are unadvised in list order; the first Unadvise that throws ends the
                    // loop, skips the release, and the catch hides it.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _IPWMEvents_SinkHelper helper = (_IPWMEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Invoking object.Finalize through reflection dispatches virtually to the finalizer above,
        /// so Dispose reuses its cleanup; SuppressFinalize then keeps the GC from running it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
