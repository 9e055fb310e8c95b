/*
 * Handler type for OnUserEvent: a sender byte followed by four int parameters.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _ISyncEvents_OnUserEventEventHandler([In] byte SenderTask, [In] int Param1, [In] int Param2, [In] int Param3, [In] int Param4);
}
