/*
 * Bridges a COM connection point to .NET events by giving each added handler its own sink helper
 * advised on that connection point. The connection point is looked up lazily, through the
 * container passed to the constructor, on the first add after construction or after a full
 * teardown. The connection point and the helper list are shared by all five event kinds. A remove
 * that empties the list releases the connection point and clears both fields. Every add and remove
 * holds a monitor lock on the provider instance, and each helper keeps the cookie needed to
 * unadvise it.
 */
#pragma warning disable 1591, 1573

namespace Privevex.NOAHlink.Interop.HI_DigitalAudio
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Collections;
    internal sealed partial class _IDigitalAudioEvents_EventProvider : _IDigitalAudioEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and read only by Init to find the connection point again
		/// after each teardown.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one helper per added handler, mixing all event kinds. It is null before the first
		/// add and after the last removal, which is why each remove checks it first.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null means not connected. Each add calls Init when it is null, so nulling it on the last
		/// removal makes the next add look it up afresh.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Finds the connection point by the GUID of the events interface and starts an empty
		/// helper list. If the lookup throws, the exception leaves the calling add before any
		/// helper is advised.
		/// </summary>
		private void Init()
		{
			System.Guid g = typeof(_IDigitalAudioEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Each call advises a new helper, even for a delegate already added. Adding the same
		/// handler twice therefore gives two helpers with two cookies, and each remove drops only
		/// one of them.
		/// </summary>
		public void add_OnChannelError(_IDigitalAudioEvents_OnChannelErrorEventHandler h)
		{
            // The lock keeps the null check, Init and the list update a single step against other
            // adds and removes on this instance.
            System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IDigitalAudioEvents_SinkHelper helper = new _IDigitalAudioEvents_SinkHelper();
				int cookie;
				// If Advise throws, the helper is never added to the list, so no stale cookie is
				// kept.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnChannelErrorDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
                System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans the list in order for the first helper whose channel-error delegate equals h.
		/// Helpers made for other event kinds hold null here and are skipped. If nothing matches,
		/// nothing changes.
		/// </summary>
		public void remove_OnChannelError(_IDigitalAudioEvents_OnChannelErrorEventHandler h)
		{
            System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_IDigitalAudioEvents_SinkHelper helper = (_IDigitalAudioEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (null != helper.m_OnChannelErrorDelegate)
					{
						if (helper.m_OnChannelErrorDelegate.Equals(h))
						{
							// Removing while looping is only correct because break follows at
							// once, so the stale count and index are never used again.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// count is the length before removal, so 1 means the list is now
							// empty. For example, with three helpers, count is 3, two helpers
							// remain and the connection point is kept.
							if (count == 1)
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
			finally
			{
                System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scheme as the channel-error add, storing h in the user-event slot of a fresh
		/// helper.
		/// </summary>
		public void add_OnUserEvent(_IDigitalAudioEvents_OnUserEventEventHandler h)
		{
            System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IDigitalAudioEvents_SinkHelper helper = new _IDigitalAudioEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnUserEventDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
                System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only on the user-event delegate. Teardown still happens when the list empties,
		/// whatever kinds were in it.
		/// </summary>
		public void remove_OnUserEvent(_IDigitalAudioEvents_OnUserEventEventHandler h)
		{
            System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_IDigitalAudioEvents_SinkHelper helper = (_IDigitalAudioEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (null != helper.m_OnUserEventDelegate)
					{
						if (helper.m_OnUserEventDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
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
			finally
			{
                System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scheme, with h stored in the power-off slot.
		/// </summary>
		public void add_OnPowerOff(_IDigitalAudioEvents_OnPowerOffEventHandler h)
		{
            System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IDigitalAudioEvents_SinkHelper helper = new _IDigitalAudioEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnPowerOffDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
                System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only helpers whose power-off delegate equals h.
		/// </summary>
		public void remove_OnPowerOff(_IDigitalAudioEvents_OnPowerOffEventHandler h)
		{
            System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_IDigitalAudioEvents_SinkHelper helper = (_IDigitalAudioEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (null != helper.m_OnPowerOffDelegate)
					{
						if (helper.m_OnPowerOffDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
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
			finally
			{
                System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scheme, with h stored in the battery-status slot.
		/// </summary>
		public void add_OnBatteryStatus(_IDigitalAudioEvents_OnBatteryStatusEventHandler h)
		{
            System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IDigitalAudioEvents_SinkHelper helper = new _IDigitalAudioEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnBatteryStatusDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
                System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only helpers whose battery-status delegate equals h.
		/// </summary>
		public void remove_OnBatteryStatus(_IDigitalAudioEvents_OnBatteryStatusEventHandler h)
		{
            System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_IDigitalAudioEvents_SinkHelper helper = (_IDigitalAudioEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (null != helper.m_OnBatteryStatusDelegate)
					{
						if (helper.m_OnBatteryStatusDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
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
			finally
			{
                System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same scheme, with h stored in the system-error slot.
		/// </summary>
		public void add_OnSysError(_IDigitalAudioEvents_OnSysErrorEventHandler h)
		{
            System.Threading.Monitor.Enter(this);
			try
			{
				if (null == m_ConnectionPoint)
					Init();

				_IDigitalAudioEvents_SinkHelper helper = new _IDigitalAudioEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_OnSysErrorDelegate = h;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
                System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches only helpers whose system-error delegate equals h.
		/// </summary>
		public void remove_OnSysError(_IDigitalAudioEvents_OnSysErrorEventHandler h)
		{
            System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null) return;
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_IDigitalAudioEvents_SinkHelper helper = (_IDigitalAudioEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (null != helper.m_OnSysErrorDelegate)
					{
						if (helper.m_OnSysErrorDelegate.Equals(h))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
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
			finally
			{
                System.Threading.Monitor.Exit(this);
			}
		}

        /// <summary>
        /// Only casts the argument and makes no COM call. A container that does not implement the
        /// interface throws InvalidCastException here.
        /// </summary>
        public _IDigitalAudioEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
		}

        public void Dispose()
        {
            // MethodInfo.Invoke dispatches virtual methods virtually, so this runs the most
            // derived Finalize of this instance. SuppressFinalize then stops the runtime from
            // running it a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
	}
}
