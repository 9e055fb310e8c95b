namespace Privevex.NOAHlink.Interop.HI_Async
{
	/// <summary>
	/// Each event of the _Event interface forwards to its add_ or remove_ method in the other half,
	/// and the finalizer is what Dispose runs.
	/// </summary>
	internal sealed partial class _IAsyncEvents_EventProvider
	{
		event _IAsyncEvents_OnChannelErrorEventHandler _IAsyncEvents_Event.OnChannelError
		{
			add { add_OnChannelError(value); }
			remove { remove_OnChannelError(value); }
		}
		event _IAsyncEvents_OnUserEventEventHandler _IAsyncEvents_Event.OnUserEvent
		{
			add { add_OnUserEvent(value); }
			remove { remove_OnUserEvent(value); }
		}
		event _IAsyncEvents_OnPowerOffEventHandler _IAsyncEvents_Event.OnPowerOff
		{
			add { add_OnPowerOff(value); }
			remove { remove_OnPowerOff(value); }
		}
		event _IAsyncEvents_OnBatteryStatusEventHandler _IAsyncEvents_Event.OnBatteryStatus
		{
			add { add_OnBatteryStatus(value); }
			remove { remove_OnBatteryStatus(value); }
		}
		event _IAsyncEvents_OnSysErrorEventHandler _IAsyncEvents_Event.OnSysError
		{
			add { add_OnSysError(value); }
			remove { remove_OnSysError(value); }
		}

		/// <summary>
		/// Unadvises every sink still listed and releases the connection point. It also runs on the
		/// finalizer thread, so failures are swallowed.
		/// </summary>
		~_IAsyncEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IAsyncEvents_SinkHelper helper = (_IAsyncEvents_SinkHelper)m_aEventSinkHelpers[i];
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
