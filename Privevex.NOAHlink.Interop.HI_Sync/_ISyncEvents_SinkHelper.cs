/*
 * Implements the _ISyncEvents callbacks by forwarding each incoming event to the matching public
 * delegate field. Every handler checks its delegate for null first, so an event with no subscriber
 * is dropped instead of throwing. ClassInterfaceType.None exposes only _ISyncEvents to COM. The
 * constructor is internal, so instances are created inside this assembly, which also assigns the
 * delegates and m_dwCookie.
 */
using System;
using System.Runtime.InteropServices;

namespace Privevex.NOAHlink.Interop.HI_Sync
{
    /// <summary>
    /// The sink helper that should be registered to the connection point
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ISyncEvents_SinkHelper : _ISyncEvents
    {
        /// <summary>
        /// One delegate per event; a null field means that event is ignored.
        /// </summary>
        public _ISyncEvents_OnChannelErrorEventHandler m_OnChannelErrorDelegate;
        public _ISyncEvents_OnUserEventEventHandler m_OnUserEventDelegate;
        public _ISyncEvents_OnPowerOffEventHandler m_OnPowerOffDelegate;
        public _ISyncEvents_OnBatteryStatusEventHandler m_OnBatteryStatusDelegate;
        public _ISyncEvents_OnSysErrorEventHandler m_OnSysErrorDelegate;
        
        /// <summary>
        /// Connection cookie for this sink; it stays 0 until the connecting code records the value
        /// it receives.
        /// </summary>
        public Int32 m_dwCookie;

        public void OnChannelError(Int32 hr, string message)
        {
            if(m_OnChannelErrorDelegate != null)
                m_OnChannelErrorDelegate(hr, message);
        }

        public void OnUserEvent(Byte senderTask, Int32 param1, Int32 param2, Int32 param3, Int32 param4)
        {
            if(m_OnUserEventDelegate != null)
                m_OnUserEventDelegate(senderTask, param1, param2, param3, param4);
        }
        public void OnPowerOff(PowerOffSource source) 
        { 
            if(m_OnPowerOffDelegate != null)
                m_OnPowerOffDelegate(source);
        }

        public void OnBatteryStatus(Int32 batteryLow, Int32 reminderMinutes, Int32 showMessageBox, string message)
        {
            if (m_OnBatteryStatusDelegate != null)
                m_OnBatteryStatusDelegate(batteryLow, reminderMinutes, showMessageBox, message);
        }

        public void OnSysError(NOAHlinkEvents sysEvent, Int32 location, string eventString)
        {
            if (m_OnSysErrorDelegate != null)
                m_OnSysErrorDelegate(sysEvent, location, eventString);
        }

        internal _ISyncEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnChannelErrorDelegate  = null;
            m_OnUserEventDelegate = null;
            m_OnPowerOffDelegate = null;
            m_OnBatteryStatusDelegate = null;
            m_OnSysErrorDelegate = null;
        }
    }
}
