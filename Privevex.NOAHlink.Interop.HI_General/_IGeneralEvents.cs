/*
 * Declares the outgoing IDispatch interface that the component calls on each advised sink, one
 * delegate type per member with the same parameter list, the _IGeneralEvents_Event interface that
 * shows those members as .NET events, and the General interface that joins IGeneral2 with them. A
 * handler added to a General event reaches the provider that ComEventInterface names. The
 * component then picks the member to call by its DispId.
 */
namespace Privevex.NOAHlink.Interop.HI_General
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing dispatch interface that the component calls; handlers are matched by DispId.
    /// </summary>
    [ComImport]
    [Guid("4654568E-63F4-11D5-9D21-00D0B76688DD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IGeneralEvents
    {
        /// <summary>
        /// Calls are matched by these DispIds, 1 to 5, not by name or declaration order, so members
        /// can be reordered but changing a number stops that event from arriving.
        /// </summary>
        [DispId(1)]
        void OnSysError([In] NOAHlinkEvents NOAHlinkEvent, [In] int Location, [In, MarshalAs(UnmanagedType.BStr)] string EventString);

        [DispId(2)]
        void OnBatteryStatus([In] int BatteryLow, [In] int ReminderMinutes, [In] int ShowMessageBox, [In, MarshalAs(UnmanagedType.BStr)] string Message);

        [DispId(3)]
        void OnPowerOff([In] PowerOffSource Source);

        /// <summary>
        /// SenderTask is a byte while the other parameters are int, so a caller raising this member
        /// through reflection must pass a boxed byte; a boxed int fails the argument type check.
        /// </summary>
        [DispId(4)]
        void OnUserEvent([In] byte SenderTask, [In] int Param1, [In] int Param2, [In] int Param3, [In] int Param4);

        [DispId(5)]
        void OnChannelError([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string Message);
    }

    /// <summary>
    /// Each delegate repeats the parameter list and BStr marshaling of the member with the same
    /// event name, and ComVisible(false) keeps the delegate hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IGeneralEvents_OnSysErrorEventHandler([In] NOAHlinkEvents NOAHlinkEvent, [In] int Location, [In, MarshalAs(UnmanagedType.BStr)] string EventString);

    [ComVisible(false)]
    public delegate void _IGeneralEvents_OnBatteryStatusEventHandler([In] int BatteryLow, [In] int ReminderMinutes, [In] int ShowMessageBox, [In, MarshalAs(UnmanagedType.BStr)] string Message);

    [ComVisible(false)]
    public delegate void _IGeneralEvents_OnPowerOffEventHandler([In] PowerOffSource Source);

    [ComVisible(false)]
    public delegate void _IGeneralEvents_OnUserEventEventHandler([In] byte SenderTask, [In] int Param1, [In] int Param2, [In] int Param3, [In] int Param4);

    [ComVisible(false)]
    public delegate void _IGeneralEvents_OnChannelErrorEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string Message);

    /// <summary>
    /// The events of _IGeneralEvents as .NET events. ComEventInterface names the provider that the
    /// runtime creates when a handler is added to a GeneralClass event.
    /// </summary>
    [ComEventInterface(typeof(_IGeneralEvents), typeof(_IGeneralEvents_EventProvider))]
    public interface _IGeneralEvents_Event
    {
        /// <summary>
        /// The events are listed in the reverse of their DispId order, which is harmless because
        /// delivery goes by DispId.
        /// </summary>
        event _IGeneralEvents_OnChannelErrorEventHandler OnChannelError;
        event _IGeneralEvents_OnUserEventEventHandler OnUserEvent;
        event _IGeneralEvents_OnPowerOffEventHandler OnPowerOff;
        event _IGeneralEvents_OnBatteryStatusEventHandler OnBatteryStatus;
        event _IGeneralEvents_OnSysErrorEventHandler OnSysError;
    }

    /// <summary>
    /// Coclass interface: new General() creates a GeneralClass through COM.
    /// </summary>
    [ComImport]
    [Guid("F0D387F0-7CFD-4DE0-B8AF-42AF14B317BF")]
    [CoClass(typeof(GeneralClass))]
    public interface General : IGeneral2, _IGeneralEvents_Event
    {
    }
}
