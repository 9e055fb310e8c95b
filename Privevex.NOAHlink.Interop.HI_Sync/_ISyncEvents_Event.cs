namespace Privevex.NOAHlink.Interop.HI_Sync
{
    using System.Runtime.InteropServices;
    /// <summary>
    /// The events of _ISyncEvents as .NET events. ComEventInterface tells the runtime which
    /// provider to create when a handler is added to a SyncClass event.
    /// </summary>
    [ComEventInterface(typeof(_ISyncEvents), typeof(_ISyncEvents_EventProvider))]
    public interface _ISyncEvents_Event
    {
        event _ISyncEvents_OnChannelErrorEventHandler OnChannelError;
        event _ISyncEvents_OnUserEventEventHandler OnUserEvent;
        event _ISyncEvents_OnPowerOffEventHandler OnPowerOff;
        event _ISyncEvents_OnBatteryStatusEventHandler OnBatteryStatus;
        event _ISyncEvents_OnSysErrorEventHandler OnSysError;
    }
}
