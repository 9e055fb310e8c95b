/*
 * Connects .NET event handlers to a COM object's connection point for the _IAsyncEvents interface.
 * The constructor only stores the container, and the first add_ call looks up the connection point
 * and creates the shared list of sink helpers. Each add_ method makes a new sink helper, advises
 * it on the connection point, and stores the returned cookie and the one handler in it before
 * adding it to the list. The matching remove_ method finds the first helper holding an equal
 * handler and unadvises it by cookie. When that was the last helper, it releases the connection
 * point and clears the list, so a later add starts over from Init.
 */
using System.Runtime.InteropServices;
using System; 

namespace Privevex.NOAHlink.Interop.HI_Async
{
	// Event Provider Class
	internal sealed partial class _IAsyncEvents_EventProvider : _IAsyncEvents_Event, IDisposable
	{
		// Connection point container object for IConnectionPoint callbacks
		private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
		// ArrayList of active event sinks.
		private System.Collections.ArrayList m_aEventSinkHelpers;
		// Connection point for IAsyncEvents events
		private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Finds the connection point by the GUID of _IAsyncEvents and starts an empty helper list;
		/// callers run it under the lock and only while m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			System.Guid iid = typeof(_IAsyncEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public void add_OnChannelError(_IAsyncEvents_OnChannelErrorEventHandler
			 handler)
		{
			// Locking on this instance makes every add_ and remove_ call run one at a time, so the
			// lazy Init and the list changes cannot interleave.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IAsyncEvents_SinkHelper helper = new _IAsyncEvents_SinkHelper();
				int cookie = 0;
				// Advise registers the helper as a COM sink, and the cookie it returns is what
				// Unadvise needs later to detach this helper.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnChannelErrorDelegate = handler;
				// The helper is added only after Advise succeeds, so if Advise throws, the list
				// gains no helper without a cookie.
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnChannelError(_IAsyncEvents_OnChannelErrorEventHandler
			 handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null list means nothing is connected, either because no add_ has run or
				// because the last handler was removed.
				if (m_aEventSinkHelpers == null) return;
				// Count is taken before any removal; this is safe only because the loop breaks
				// right after its single RemoveAt.
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0;i < count;++i)
				{
					_IAsyncEvents_SinkHelper helper = (_IAsyncEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Each helper holds one delegate, so the null check skips helpers made for
					// other events; adding the same handler twice makes two helpers, and one
					// remove_ call detaches only one of them.
					if (helper.m_OnChannelErrorDelegate != null && helper.m_OnChannelErrorDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						// Count is the list size before removal, so count <= 1 means the list is
						// now empty; with two handlers added, the first removal sees count 2 and
						// keeps the connection, and the second sees 1 and releases it.
						if (count <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							// Clearing both fields makes later remove_ calls return at once and
							// makes the next add_ call run Init again.
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_OnUserEvent(_IAsyncEvents_OnUserEventEventHandler
			 handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IAsyncEvents_SinkHelper helper = new _IAsyncEvents_SinkHelper();
				int cookie = 0;
				// Same sequence as add_OnChannelError, but the helper carries the user-event
				// handler.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnUserEventDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnUserEvent(_IAsyncEvents_OnUserEventEventHandler
			 handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0;i < count;++i)
				{
					_IAsyncEvents_SinkHelper helper = (_IAsyncEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Matches only helpers carrying a user-event handler equal to the one passed
					// in.
					if (helper.m_OnUserEventDelegate != null && helper.m_OnUserEventDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_OnPowerOff(_IAsyncEvents_OnPowerOffEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IAsyncEvents_SinkHelper helper = new _IAsyncEvents_SinkHelper();
				int cookie = 0;
				// Each power-off handler gets its own helper and its own cookie.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnPowerOffDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnPowerOff(_IAsyncEvents_OnPowerOffEventHandler
			 handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0;i < count;++i)
				{
					_IAsyncEvents_SinkHelper helper = (_IAsyncEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Matching, unadvising and releasing follow the same rules as
					// remove_OnChannelError.
					if (helper.m_OnPowerOffDelegate != null && helper.m_OnPowerOffDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_OnBatteryStatus
			(_IAsyncEvents_OnBatteryStatusEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IAsyncEvents_SinkHelper helper = new _IAsyncEvents_SinkHelper();
				int cookie = 0;
				// Each battery-status handler is advised as a separate sink.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnBatteryStatusDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnBatteryStatus
			(_IAsyncEvents_OnBatteryStatusEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0;i < count;++i)
				{
					_IAsyncEvents_SinkHelper helper = (_IAsyncEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (helper.m_OnBatteryStatusDelegate != null && helper.m_OnBatteryStatusDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						// Releases the connection point only when this removal empties the list.
						if (count <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void add_OnSysError(_IAsyncEvents_OnSysErrorEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IAsyncEvents_SinkHelper helper = new _IAsyncEvents_SinkHelper();
				int cookie = 0;
				// Each system-error handler is advised as a separate sink.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnSysErrorDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnSysError(_IAsyncEvents_OnSysErrorEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0;i < count;++i)
				{
					_IAsyncEvents_SinkHelper helper = (_IAsyncEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (helper.m_OnSysErrorDelegate != null && helper.m_OnSysErrorDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						// Releases the connection point only when this removal empties the list.
						if (count <= 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public _IAsyncEvents_EventProvider(object container)
		{
			// The cast throws InvalidCastException unless the object implements
			// UCOMIConnectionPointContainer; the connection point lookup waits until the first
			// handler is added.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)container;
		}
		public void Dispose()
		{
			typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
			// Stops the garbage collector from finalizing this instance after Dispose has run.
			System.GC.SuppressFinalize(this);
		}
	}
}
