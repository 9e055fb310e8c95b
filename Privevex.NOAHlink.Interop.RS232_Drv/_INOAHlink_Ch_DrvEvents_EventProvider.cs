/*
 * Connects handlers of the driver's two events, OnData and OnChannelError, through one connection
 * point found by the IID of _INOAHlink_Ch_DrvEvents. Both events share one helper list and one
 * lock on this, so the point is held while a handler of either event remains and is released by
 * whichever remove empties the list. The explicit accessors forward to the public add_ and remove_
 * methods, and Dispose reuses the finalizer to unadvise whatever is still listed.
 */
namespace Privevex.NOAHlink.Interop.RS232_Drv
{
    /// <summary>
    /// Adds and removes handlers of the driver's events. The connection point is looked up on the
    /// first add; each added handler gets its own sink helper, advised under its own cookie. A
    /// remove drops the first helper holding an equal delegate, and the last remove releases the
    /// connection point.
    /// </summary>
    internal sealed class _INOAHlink_Ch_DrvEvents_EventProvider : _INOAHlink_Ch_DrvEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Kept from the constructor; Init is its only reader, on an add made while no point is
        /// held.
        /// </summary>
        private global::System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per added handler of either event, in add order; null before the first add
        /// and after the list empties.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            global::System.Guid g = typeof(_INOAHlink_Ch_DrvEvents).GUID;
            // With LinkDevice this returns the same point for the same IID on every call, creating
            // it on the first.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        public void add_OnData(_INOAHlink_Ch_DrvEvents_OnDataEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INOAHlink_Ch_DrvEvents_SinkHelper helper = new _INOAHlink_Ch_DrvEvents_SinkHelper();
                int cookie = 0;
                // Advise comes first, so a failing Advise stores nothing; the delegate kept in the
                // helper is what a later remove compares against.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDataDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnData(_INOAHlink_Ch_DrvEvents_OnDataEventHandler value)
        {
            lock (this)
            {
                // A remove before any add, or after the last remove, returns here.
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _INOAHlink_Ch_DrvEvents_SinkHelper helper = (_INOAHlink_Ch_DrvEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // OnChannelError helpers have a null OnData slot and are passed over, so
                    // removing a data handler never drops an error handler.
                    if (helper.m_OnDataDelegate != null && helper.m_OnDataDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // count is the size before RemoveAt. With one OnData and one
                        // OnChannelError handler, count 2, removing the data handler keeps the
                        // point; removing the error handler next sees count 1 and releases it.
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Stops after the first match; the loop bound still holds the old count,
                        // so going on could index past the shortened list.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnData, with the delegate stored in the OnChannelError slot.
        /// </summary>
        public void add_OnChannelError(_INOAHlink_Ch_DrvEvents_OnChannelErrorEventHandler value)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _INOAHlink_Ch_DrvEvents_SinkHelper helper = new _INOAHlink_Ch_DrvEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnChannelErrorDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnChannelError(_INOAHlink_Ch_DrvEvents_OnChannelErrorEventHandler value)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null) return;
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _INOAHlink_Ch_DrvEvents_SinkHelper helper = (_INOAHlink_Ch_DrvEvents_SinkHelper)m_aEventSinkHelpers[i];
                    if (helper.m_OnChannelErrorDelegate != null && helper.m_OnChannelErrorDelegate.Equals(value))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if (count <= 1)
                        {
                            global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// A handler added through _INOAHlink_Ch_DrvEvents_Event reaches add_ and remove_ through
        /// these accessors.
        /// </summary>
        event _INOAHlink_Ch_DrvEvents_OnDataEventHandler _INOAHlink_Ch_DrvEvents_Event.OnData
        {
            add { add_OnData(value); }
            remove { remove_OnData(value); }
        }
        event _INOAHlink_Ch_DrvEvents_OnChannelErrorEventHandler _INOAHlink_Ch_DrvEvents_Event.OnChannelError
        {
            add { add_OnChannelError(value); }
            remove { remove_OnChannelError(value); }
        }

        /// <summary>
        /// The cast throws if the object is not a UCOMIConnectionPointContainer; no COM call
        /// happens until the first add.
        /// </summary>
        public _INOAHlink_Ch_DrvEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (global::System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every sink still listed and releases the connection point. It also runs on the
        /// finalizer thread, so failures are swallowed.
        /// </summary>
        ~_INOAHlink_Ch_DrvEvents_EventProvider()
        {
            // Takes the same monitor as lock(this), so cleanup waits for an add or remove in
            // progress.
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _INOAHlink_Ch_DrvEvents_SinkHelper helper = (_INOAHlink_Ch_DrvEvents_SinkHelper)m_aEventSinkHelpers[i];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (global::System.Exception)
            {
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            // Reflection on object.Finalize calls the override above virtually, so Dispose runs
            // the same unadvise and release; SuppressFinalize keeps the GC from repeating it.
            typeof(object).GetMethod("Finalize", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }
    }
}
