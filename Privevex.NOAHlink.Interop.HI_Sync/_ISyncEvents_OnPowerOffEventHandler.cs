/*
 * Handler type for OnPowerOff, receiving only the PowerOffSource value.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void _ISyncEvents_OnPowerOffEventHandler([In] PowerOffSource Source);
}
