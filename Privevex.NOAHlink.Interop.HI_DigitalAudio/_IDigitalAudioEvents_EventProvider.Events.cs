namespace Privevex.NOAHlink.Interop.HI_DigitalAudio
{
	/// <summary>
	/// Each event of the _Event interface forwards to its add_ or remove_ method in the other half,
	/// and the finalizer is what Dispose runs.
	/// </summary>
	internal sealed partial class _IDigitalAudioEvents_EventProvider
	{
		event _IDigitalAudioEvents_OnChannelErrorEventHandler _IDigitalAudioEvents_Event.OnChannelError
		{
			add { add_OnChannelError(value); }
			remove { remove_OnChannelError(value); }
		}
		event _IDigitalAudioEvents_OnUserEventEventHandler _IDigitalAudioEvents_Event.OnUserEvent
		{
			add { add_OnUserEvent(value); }
			remove { remove_OnUserEvent(value); }
		}
		event _IDigitalAudioEvents_OnPowerOffEventHandler _IDigitalAudioEvents_Event.OnPowerOff
		{
			add { add_OnPowerOff(value); }
			remove { remove_OnPowerOff(value); }
		}
		event _IDigitalAudioEvents_OnBatteryStatusEventHandler _IDigitalAudioEvents_Event.OnBatteryStatus
		{
			add { add_OnBatteryStatus(value); }
			remove { remove_OnBatteryStatus(value); }
		}
		event _IDigitalAudioEvents_OnSysErrorEventHandler _IDigitalAudioEvents_Event.OnSysError
		{
			add { add_OnSysError(value); }
			remove { remove_OnSysError(value); }
		}

		/// <summary>
		/// Unadvises every sink still listed and releases the connection point. It also runs on the
		/// finalizer thread, so failures are swallowed.
		/// </summary>
		~_IDigitalAudioEvents_EventProvider()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						_IDigitalAudioEvents_SinkHelper helper = (_IDigitalAudioEvents_SinkHelper)m_aEventSinkHelpers[i];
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
