/*
 * Handler type for OnChannelError, receiving an int code and a BSTR message as a string.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    using System.Runtime.InteropServices;
    
    
    [ComVisible(false)]
    public delegate void _ISyncEvents_OnChannelErrorEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string Message);
}
