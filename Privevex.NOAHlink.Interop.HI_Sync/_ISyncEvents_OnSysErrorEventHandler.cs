/*
 * Handler type for OnSysError, receiving the event value, an int location and a BSTR text.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void _ISyncEvents_OnSysErrorEventHandler([In] NOAHlinkEvents NOAHlinkEvent, [In] int Location, [In, MarshalAs(UnmanagedType.BStr)] string EventString);
}
