/*
 * Receives _IDigitalAudioEvents callbacks and passes each one, with its arguments unchanged, to
 * the matching public delegate field. A callback whose delegate is null is dropped silently.
 * m_dwCookie is an int kept next to the delegates and set to zero at construction.
 */
namespace Privevex.NOAHlink.Interop.HI_DigitalAudio
{
  using System.Runtime.InteropServices;

  /// <summary>
  /// With ClassInterfaceType.None, the class is exposed only through the _IDigitalAudioEvents
  /// interface it implements.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _IDigitalAudioEvents_SinkHelper : _IDigitalAudioEvents
  {
    // Fields
    public _IDigitalAudioEvents_OnChannelErrorEventHandler m_OnChannelErrorDelegate;
    public _IDigitalAudioEvents_OnUserEventEventHandler m_OnUserEventDelegate;
    public _IDigitalAudioEvents_OnPowerOffEventHandler m_OnPowerOffDelegate;
    public _IDigitalAudioEvents_OnBatteryStatusEventHandler m_OnBatteryStatusDelegate;
    public _IDigitalAudioEvents_OnSysErrorEventHandler m_OnSysErrorDelegate;
    public int m_dwCookie;

    // Methods
    internal _IDigitalAudioEvents_SinkHelper()
    {
      // Every delegate starts null, so each callback is ignored until a handler is assigned.
      // Because the constructor is internal, only code in this assembly can create the helper.
      m_dwCookie = 0;
      m_OnChannelErrorDelegate = null;
      m_OnUserEventDelegate = null;
      m_OnPowerOffDelegate = null;
      m_OnBatteryStatusDelegate = null;
      m_OnSysErrorDelegate = null;
    }

    /// <summary>
    /// Forwards hr and message as received. With no handler stored, the call returns without
    /// raising an error.
    /// </summary>
    public void OnChannelError(int hr, string message)
    {
      if (m_OnChannelErrorDelegate != null)
      {
        m_OnChannelErrorDelegate(hr, message);
      }
    }

    public void OnUserEvent(byte senderTask, int param1, int param2, int param3, int param4)
    {
      if (m_OnUserEventDelegate != null)
      {
        m_OnUserEventDelegate(senderTask, param1, param2, param3, param4);
      }
    }

    public void OnPowerOff(PowerOffSource source)
    {
      if (m_OnPowerOffDelegate != null)
      {
        m_OnPowerOffDelegate(source);
      }
    }

    /// <summary>
    /// All four arguments, including the int flags batteryLow and showMessageBox, are forwarded
    /// without conversion.
    /// </summary>
    public void OnBatteryStatus(int batteryLow, int reminderMinutes, int showMessageBox, string message)
    {
      if (m_OnBatteryStatusDelegate != null)
      {
        m_OnBatteryStatusDelegate(batteryLow, reminderMinutes, showMessageBox, message);
      }
    }

    /// <summary>
    /// sysEvent arrives as the NOAHlinkEvents enum and is passed on unchanged together with
    /// location and eventString.
    /// </summary>
    public void OnSysError(NOAHlinkEvents sysEvent, int location, string eventString)
    {
      if (m_OnSysErrorDelegate != null)
      {
        m_OnSysErrorDelegate(sysEvent, location, eventString);
      }
    }
  }
}
