/*
 * Declares the dispatch-only callback interface that SyncClass names as its event source. The COM
 * object calls its five methods, which reach managed code as the class's events of the same names.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because this is an IDispatch interface, calls arrive through Invoke and are matched by
    /// DispId rather than by declaration order. Each DispId here must therefore stay equal to the
    /// one the COM side uses.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("DC68ED4E-2A72-11D5-9D21-00D0B76688DD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISyncEvents
    {
        
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnChannelError([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnUserEvent([In] byte SenderTask, [In] int Param1, [In] int Param2, [In] int Param3, [In] int Param4);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSysError([In] NOAHlinkEvents NOAHlinkEvent, [In] int Location, [In, MarshalAs(UnmanagedType.BStr)] string EventString);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnBatteryStatus([In] int BatteryLow, [In] int ReminderMinutes, [In] int ShowMessageBox, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnPowerOff([In] PowerOffSource Source);
    }
}
