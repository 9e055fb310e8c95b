/*
 * Handler type for OnBatteryStatus, taking the same four arguments as the _ISyncEvents method.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void _ISyncEvents_OnBatteryStatusEventHandler([In] int BatteryLow, [In] int ReminderMinutes, [In] int ShowMessageBox, [In, MarshalAs(UnmanagedType.BStr)] string Message);
}
