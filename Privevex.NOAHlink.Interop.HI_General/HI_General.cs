/*
 * Receives events raised through the _IGeneralEvents interface and relays each one to a matching
 * delegate held in a public field. It also defines two int-based enumerations. Every callback
 * checks its own delegate for null and, when none is set, drops the event silently, so an event
 * that arrives before its delegate is assigned is lost.
 */
namespace Privevex.NOAHlink.Interop.HI_General {


    /// <summary>
    /// With ClassInterfaceType.None, COM sees no generated class interface for this type, only the
    /// implemented _IGeneralEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IGeneralEvents_SinkHelper : _IGeneralEvents {
        
        public _IGeneralEvents_OnChannelErrorEventHandler m_OnChannelErrorDelegate;
        
        public _IGeneralEvents_OnUserEventEventHandler m_OnUserEventDelegate;
        
        public _IGeneralEvents_OnPowerOffEventHandler m_OnPowerOffDelegate;
        
        public _IGeneralEvents_OnBatteryStatusEventHandler m_OnBatteryStatusDelegate;
        
        public _IGeneralEvents_OnSysErrorEventHandler m_OnSysErrorDelegate;
        
        /// <summary>
        /// Set to zero in the constructor; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;
        
        public void OnChannelError(int hr, string message) {
            // With no handler assigned, the hr and message are discarded rather than queued.
            if (this.m_OnChannelErrorDelegate != null) {
                this.m_OnChannelErrorDelegate(hr, message);
            }
        }
        
        public void OnUserEvent(byte senderTask, int param1, int param2, int param3, int param4) {
            if (this.m_OnUserEventDelegate != null) {
                this.m_OnUserEventDelegate(senderTask, param1, param2, param3, param4);
            }
        }
        
        public void OnPowerOff(PowerOffSource source) {
            if (this.m_OnPowerOffDelegate != null) {
                this.m_OnPowerOffDelegate(source);
            }
        }
        
        public void OnBatteryStatus(int batteryLow, int reminderMinutes, int showMessageBox, string message) {
            if (this.m_OnBatteryStatusDelegate != null) {
                this.m_OnBatteryStatusDelegate(batteryLow, reminderMinutes, showMessageBox, message);
            }
        }
        
        public void OnSysError(NOAHlinkEvents sysEvent, int location, string eventString) {
            if (this.m_OnSysErrorDelegate != null) {
                this.m_OnSysErrorDelegate(sysEvent, location, eventString);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create the sink; each handler field starts
        /// out null.
        /// </summary>
        internal _IGeneralEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnChannelErrorDelegate = null;
            this.m_OnUserEventDelegate = null;
            this.m_OnPowerOffDelegate = null;
            this.m_OnBatteryStatusDelegate = null;
            this.m_OnSysErrorDelegate = null;
        }
    }
    
    /// <summary>
    /// Explicit int values keep the numbers fixed when passed across interop: EVEN is 0 and ODD is
    /// 1.
    /// </summary>
    public enum CLOCK_TERMINATION : int {
        
        EVEN = 0,
        
        ODD = 1,
    }
    
    /// <summary>
    /// Values are fixed the same way: CLK_LH_TRANS is 0 and CLK_HL_TRANS is 1.
    /// </summary>
    public enum CLOCK_TYPE : int {
        
        CLK_LH_TRANS = 0,
        
        CLK_HL_TRANS = 1,
    }
}
