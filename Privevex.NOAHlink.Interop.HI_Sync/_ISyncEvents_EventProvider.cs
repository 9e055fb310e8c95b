/*
 * Bridges .NET event subscriptions to a COM connection point for the _ISyncEvents outgoing
 * interface on the container object given to the constructor. Each add_ method finds the
 * connection point through Init when none is held, advises a new _ISyncEvents_SinkHelper that
 * carries just that one delegate, and keeps the helper in a shared list. Each remove_ method
 * unadvises the first helper whose field for that event equals the handler; when that helper was
 * the last one, it releases the connection point and clears both fields, so the next add starts
 * over. The add and remove methods and the finalizer all lock on the instance, and Dispose runs
 * the finalizer body at once and then suppresses finalization.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections;


namespace Privevex.NOAHlink.Interop.HI_Sync
{
	/// <summary>
	/// _ISyncEvents_EventProvider
	/// </summary>
	internal sealed class _ISyncEvents_EventProvider : _ISyncEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and never cleared; Init reads it each time the connection
		/// point has to be looked up again.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList				m_aEventSinkHelpers;	//maintains a list of helper classes - one helper class per sink.
		/// <summary>
		/// Null until the first add and again after the last helper is removed; it is set and
		/// cleared together with m_aEventSinkHelpers.
		/// </summary>
		private UCOMIConnectionPoint		m_ConnectionPoint;

		/// <summary>
		/// Called only while the caller holds the lock and only when m_ConnectionPoint is null; it
		/// starts a fresh empty helper list.
		/// </summary>
		private void Init()
		{
			// The interface's GUID is the IID the container uses to pick which connection point to
			// return.
			Guid iid = typeof(_ISyncEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}
		
		/// <summary>
		/// Add delegate for event OnChannelError
		/// </summary>
		/// <param name="value">_ISyncEvents_OnChannelErrorEventHandler</param>
		public void add_OnChannelError(_ISyncEvents_OnChannelErrorEventHandler value)
		{
			// Locking on this serializes every add, remove and the finalizer, so the list and the
			// connection point never change under a running loop.
			System.Threading.Monitor.Enter(this);
			try 
			{
				if(m_ConnectionPoint == null)
					Init();

				// Every subscription gets its own sink and cookie, so adding the same handler
				// twice yields two separate advises, and each one needs its own remove.
				_ISyncEvents_SinkHelper tmpSinkHelper = new _ISyncEvents_SinkHelper();
				int cookie = 0;
				// Advise registers the sink with the COM source and returns the cookie that
				// Unadvise later needs to cancel that one registration.
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_OnChannelErrorDelegate = value;
				// The helper's position in the list does not matter; removal searches by delegate,
				// not by index.
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Remove delegate for event OnChannelError
		/// </summary>
		/// <param name="value">_ISyncEvents_OnChannelErrorEventHandler</param>
		public void remove_OnChannelError(_ISyncEvents_OnChannelErrorEventHandler value)
		{			
			System.Threading.Monitor.Enter(this);
			try 
			{
				// A null list means nothing is subscribed, or the last subscription was already
				// removed, so there is nothing to unadvise.
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				// Helpers for other events have null in this event's delegate field, so they are
				// skipped. For example, with [powerOffHelper, sysErrorHelper], removing the
				// OnSysError handler skips index 0 and matches index 1.
				for (int loop = 0; loop < count; loop++)
				{
					_ISyncEvents_SinkHelper helper = (_ISyncEvents_SinkHelper)m_aEventSinkHelpers[loop];
					// Only the first helper whose delegate equals the handler is removed; if none
					// matches, the call does nothing.
					if ((helper.m_OnChannelErrorDelegate != null) && (helper.m_OnChannelErrorDelegate.Equals(value)))
					{
						// The helper leaves the list before Unadvise runs, so it is already out of
						// the list even if Unadvise throws.
						m_aEventSinkHelpers.RemoveAt(loop);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						// count was taken before RemoveAt, so a value of 1 means the list is now
						// empty. For example, with one OnPowerOff helper, count is 1, it is
						// removed, the connection point is released and both fields become null.
						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						// The break is needed: after RemoveAt the indexes shift and count is
						// stale, so continuing would read past the end of the list.
						break;// from for loop
					}
				}
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Add delegate for event OnUserEvent
		/// </summary>
		/// <param name="value">_ISyncEvents_OnUserEventEventHandler</param>
		public void add_OnUserEvent(_ISyncEvents_OnUserEventEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try 
			{
				if(m_ConnectionPoint == null)
					Init();

				_ISyncEvents_SinkHelper tmpSinkHelper = new _ISyncEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_OnUserEventDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Remove delegate for event OnUserEvent
		/// </summary>
		/// <param name="value">_ISyncEvents_OnUserEventEventHandler</param>
		public void remove_OnUserEvent(_ISyncEvents_OnUserEventEventHandler value)
		{			
			System.Threading.Monitor.Enter(this);
			try 
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int loop = 0; loop < count; loop++)
				{
					_ISyncEvents_SinkHelper helper = (_ISyncEvents_SinkHelper)m_aEventSinkHelpers[loop];
					// Same matching rule as for OnChannelError, applied to the OnUserEvent field
					// only.
					if ((helper.m_OnUserEventDelegate != null) && (helper.m_OnUserEventDelegate.Equals(value)))
					{
						m_aEventSinkHelpers.RemoveAt(loop);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;// from for loop
					}
				}
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Add delegate for event OnPowerOff
		/// </summary>
		/// <param name="value">_ISyncEvents_OnPowerOffEventHandler</param>
		public void add_OnPowerOff(_ISyncEvents_OnPowerOffEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try 
			{
				if(m_ConnectionPoint == null)
					Init();

				_ISyncEvents_SinkHelper tmpSinkHelper = new _ISyncEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_OnPowerOffDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Remove delegate for event OnPowerOff
		/// </summary>
		/// <param name="value">_ISyncEvents_OnPowerOffEventHandler</param>
		public void remove_OnPowerOff(_ISyncEvents_OnPowerOffEventHandler value)
		{			
			System.Threading.Monitor.Enter(this);
			try 
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int loop = 0; loop < count; loop++)
				{
					_ISyncEvents_SinkHelper helper = (_ISyncEvents_SinkHelper)m_aEventSinkHelpers[loop];
					// Same matching rule, applied to the OnPowerOff field only.
					if ((helper.m_OnPowerOffDelegate != null) && (helper.m_OnPowerOffDelegate.Equals(value)))
					{
						m_aEventSinkHelpers.RemoveAt(loop);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;// from for loop
					}
				}
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Add delegate for event OnBatteryStatus
		/// </summary>
		/// <param name="value">_ISyncEvents_OnBatteryStatusEventHandler</param>
		public void add_OnBatteryStatus(_ISyncEvents_OnBatteryStatusEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try 
			{
				if(m_ConnectionPoint == null)
					Init();

				_ISyncEvents_SinkHelper tmpSinkHelper = new _ISyncEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_OnBatteryStatusDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Remove delegate for event OnBatteryStatus
		/// </summary>
		/// <param name="value">_ISyncEvents_OnBatteryStatusEventHandler</param>
		public void remove_OnBatteryStatus(_ISyncEvents_OnBatteryStatusEventHandler value)
		{			
			System.Threading.Monitor.Enter(this);
			try 
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int loop = 0; loop < count; loop++)
				{
					_ISyncEvents_SinkHelper helper = (_ISyncEvents_SinkHelper)m_aEventSinkHelpers[loop];
					// Same matching rule, applied to the OnBatteryStatus field only.
					if ((helper.m_OnBatteryStatusDelegate != null) && (helper.m_OnBatteryStatusDelegate.Equals(value)))
					{
						m_aEventSinkHelpers.RemoveAt(loop);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;// from for loop
					}
				}
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Add delegate for event OnSysError
		/// </summary>
		/// <param name="value">_ISyncEvents_OnSysErrorEventHandler</param>
		public void add_OnSysError(_ISyncEvents_OnSysErrorEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try 
			{
				if(m_ConnectionPoint == null)
					Init();

				_ISyncEvents_SinkHelper tmpSinkHelper = new _ISyncEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
				tmpSinkHelper.m_dwCookie = cookie;
				tmpSinkHelper.m_OnSysErrorDelegate = value;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Remove delegate for event OnSysError
		/// </summary>
		/// <param name="value">_ISyncEvents_OnSysErrorEventHandler</param>
		public void remove_OnSysError(_ISyncEvents_OnSysErrorEventHandler value)
		{			
			System.Threading.Monitor.Enter(this);
			try 
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int loop = 0; loop < count; loop++)
				{
					_ISyncEvents_SinkHelper helper = (_ISyncEvents_SinkHelper)m_aEventSinkHelpers[loop];
					// Same matching rule, applied to the OnSysError field only.
					if ((helper.m_OnSysErrorDelegate != null) && (helper.m_OnSysErrorDelegate.Equals(value)))
					{
						m_aEventSinkHelpers.RemoveAt(loop);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);

						if (count == 1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;// from for loop
					}
				}
			}
			finally 
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// No COM call is made here; the connection point is looked up only on the first add.
		/// </summary>
		public _ISyncEvents_EventProvider(Object container)
		{
			// The cast throws InvalidCastException at construction if the object does not
			// implement the connection point container interface.
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
		}

		// The _ISyncEvents_Event events, each forwarding to its add_ and remove_ method above.
		event _ISyncEvents_OnChannelErrorEventHandler _ISyncEvents_Event.OnChannelError
		{
			// Each explicit interface event forwards to the matching public add_ and remove_
			// method, so both ways of subscribing share one list.
			add { add_OnChannelError(value); }
			remove { remove_OnChannelError(value); }
		}
		event _ISyncEvents_OnUserEventEventHandler _ISyncEvents_Event.OnUserEvent
		{
			add { add_OnUserEvent(value); }
			remove { remove_OnUserEvent(value); }
		}
		event _ISyncEvents_OnPowerOffEventHandler _ISyncEvents_Event.OnPowerOff
		{
			add { add_OnPowerOff(value); }
			remove { remove_OnPowerOff(value); }
		}
		event _ISyncEvents_OnBatteryStatusEventHandler _ISyncEvents_Event.OnBatteryStatus
		{
			add { add_OnBatteryStatus(value); }
			remove { remove_OnBatteryStatus(value); }
		}
		event _ISyncEvents_OnSysErrorEventHandler _ISyncEvents_Event.OnSysError
		{
			add { add_OnSysError(value); }
			remove { remove_OnSysError(value); }
		}

		/// <summary>
		/// Unadvises every sink still listed and releases the connection point. It also runs on the
		/// finalizer thread, so failures are swallowed.
		/// </summary>
		~_ISyncEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A non-null connection point implies that at least one subscription is still
				// active and that the helper list exists, because both are cleared together.
				if (m_ConnectionPoint != null)
				{
					// Every remaining helper is unadvised, whatever event it carries, before the
					// connection point itself is released.
					int count = m_aEventSinkHelpers.Count;
					for (int loop = 0; loop < count; loop++)
					{
						_ISyncEvents_SinkHelper helper = (_ISyncEvents_SinkHelper)m_aEventSinkHelpers[loop];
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

		public void Dispose() 
		{
			// Invoking object.Finalize through reflection dispatches virtually to this class's
			// destructor, so its unadvise-and-release body runs now, on the calling thread.
			typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			// This stops the garbage collector from running the destructor body a second time
			// after Dispose has already run it.
			GC.SuppressFinalize(this);
		}
	}
}
