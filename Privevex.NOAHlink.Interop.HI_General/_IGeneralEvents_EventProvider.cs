/*
 * Bridges COM connection-point events from the container passed to the constructor to .NET
 * delegates for five events: channel error, user event, power off, battery status and system
 * error. The first add calls Init, which finds the _IGeneralEvents connection point and creates
 * the list of sink helpers. Each add then advises a new sink helper that holds one delegate and
 * its cookie. Each remove unadvises the first helper holding an equal delegate, and after the last
 * one it releases the connection point, so a later add runs Init again. Adds and removes lock this
 * instance because they share the list and the point.
 */
namespace Privevex.NOAHlink.Interop.HI_General
{
    using System;

    internal sealed partial class _IGeneralEvents_EventProvider : _IGeneralEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init, so it is the source each time the
        /// connection point is found again after a release.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscribed handler, across all five events; null before the
        /// first add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means "not initialized"; the add methods test this field to decide whether to call
        /// Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from add methods, inside their lock, while the connection point is null.
        /// </summary>
        private void Init()
        {
            // The IID of _IGeneralEvents, in a local because FindConnectionPoint takes it by ref.
            System.Guid g = typeof(_IGeneralEvents).GUID;
            // The point is kept so every add and remove can Advise and Unadvise on it until it is
            // released.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out this.m_ConnectionPoint);
            // Starts empty because the previous list, if any, was dropped when the point was
            // released.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Add methods for the other four events follow the same steps and differ only in which
        /// delegate field is set.
        /// </summary>
        public void add_OnChannelError(_IGeneralEvents_OnChannelErrorEventHandler value)
        {
            lock (this)
            {
                // Lazy setup, so no COM connection exists until someone subscribes.
                if (this.m_ConnectionPoint == null)
                    Init();
                // Each handler gets its own sink and its own Advise, so two handlers for the same
                // event give two separate COM connections.
                _IGeneralEvents_SinkHelper helper = new _IGeneralEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is what Unadvise needs later to detach exactly this sink.
                helper.m_dwCookie = cookie;
                // Only this delegate field is set, so remove methods for other events see null
                // here and skip this helper.
                helper.m_OnChannelErrorDelegate = value;
                // Added after Advise returns, so if Advise throws, the list gains no entry.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnChannelError(_IGeneralEvents_OnChannelErrorEventHandler value)
        {
            lock (this)
            {
                // A null list means nothing is subscribed, so removing a handler that was never
                // added or was already removed returns quietly.
                if (this.m_aEventSinkHelpers == null) return;
                // Captured before RemoveAt; the loop breaks right after removing, so the stale
                // bound is never used to index again.
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IGeneralEvents_SinkHelper helper = (_IGeneralEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    // Only the first equal delegate is removed, so a handler added twice needs two
                    // removes.
                    if ((helper.m_OnChannelErrorDelegate != null) && helper.m_OnChannelErrorDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count is the size before removal: with 2 helpers one remains and nothing
                        // is released; with 1 the list is now empty and the point is released.
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Clearing the point and list makes the next add call Init for a fresh
                            // connection.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnChannelError, storing the handler in the user-event slot.
        /// </summary>
        public void add_OnUserEvent(_IGeneralEvents_OnUserEventEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                _IGeneralEvents_SinkHelper helper = new _IGeneralEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnUserEventDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same matching and release rules as remove_OnChannelError, comparing only the user-event
        /// slot.
        /// </summary>
        public void remove_OnUserEvent(_IGeneralEvents_OnUserEventEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null) return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IGeneralEvents_SinkHelper helper = (_IGeneralEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnUserEventDelegate != null) && helper.m_OnUserEventDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // The release is triggered by the last helper of any event, since the list
                        // is shared by all five.
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the other add methods, for the power-off slot.
        /// </summary>
        public void add_OnPowerOff(_IGeneralEvents_OnPowerOffEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                _IGeneralEvents_SinkHelper helper = new _IGeneralEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnPowerOffDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches on the power-off slot only; helpers for other events stay advised.
        /// </summary>
        public void remove_OnPowerOff(_IGeneralEvents_OnPowerOffEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null) return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IGeneralEvents_SinkHelper helper = (_IGeneralEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnPowerOffDelegate != null) && helper.m_OnPowerOffDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the other add methods, for the battery-status slot.
        /// </summary>
        public void add_OnBatteryStatus(_IGeneralEvents_OnBatteryStatusEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                _IGeneralEvents_SinkHelper helper = new _IGeneralEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnBatteryStatusDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches on the battery-status slot only, and releases the point if this was the last
        /// helper overall.
        /// </summary>
        public void remove_OnBatteryStatus(_IGeneralEvents_OnBatteryStatusEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null) return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IGeneralEvents_SinkHelper helper = (_IGeneralEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnBatteryStatusDelegate != null) && helper.m_OnBatteryStatusDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the other add methods, for the system-error slot.
        /// </summary>
        public void add_OnSysError(_IGeneralEvents_OnSysErrorEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    Init();
                _IGeneralEvents_SinkHelper helper = new _IGeneralEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnSysErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches on the system-error slot only; the early return covers calls made before any
        /// add.
        /// </summary>
        public void remove_OnSysError(_IGeneralEvents_OnSysErrorEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers == null) return;
                int count = this.m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IGeneralEvents_SinkHelper helper = (_IGeneralEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                    if ((helper.m_OnSysErrorDelegate != null) && helper.m_OnSysErrorDelegate.Equals(value))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add.
        /// </summary>
        public _IGeneralEvents_EventProvider(Object container)
        {
            // The cast throws InvalidCastException if the object does not implement
            // UCOMIConnectionPointContainer.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Reflection finds the non-public instance Finalize declared on object and invokes it
            // on this instance with no arguments.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Tells the runtime not to queue this object for finalization later.
            GC.SuppressFinalize(this);
        }
    }
}
