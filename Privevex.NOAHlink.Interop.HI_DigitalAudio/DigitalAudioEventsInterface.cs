/*
 * Declares the outgoing COM event interface of the digital-audio object, its .NET event mirror
 * with one delegate per event, and the two enums those events carry. The source calls the
 * dispinterface by DispId, and the event provider named on _IDigitalAudioEvents_Event connects
 * managed handlers to it when a handler is added.
 */
namespace Privevex.NOAHlink.Interop.HI_DigitalAudio
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// InterfaceType(2) is ComInterfaceType.InterfaceIsIDispatch, so members are reached only by
    /// DispId and not by vtable order; the DispIds 1 to 5 must stay as the event source expects.
    /// </summary>
    [Guid("5D4704CA-7DEC-47D6-B3CD-8A3B1A8BC990")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    [InterfaceType(2)]
    public interface _IDigitalAudioEvents
    {
        
        [DispId(1)]
        void OnSysError([In] NOAHlinkEvents NOAHlinkEvent, [In] int Location, [In, MarshalAs(UnmanagedType.BStr)] string EventString);
        
        [DispId(2)]
        void OnBatteryStatus([In] int BatteryLow, [In] int ReminderMinutes, [In] int ShowMessageBox, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        
        [DispId(3)]
        void OnPowerOff([In] PowerOffSource Source);
        
        [DispId(4)]
        void OnUserEvent([In] byte SenderTask, [In] int Param1, [In] int Param2, [In] int Param3, [In] int Param4);
        
        /// <summary>
        /// hr is an int of the same kind IDigitalAudio.GetErrorString takes, so it can be passed
        /// there to get text for the error.
        /// </summary>
        [DispId(5)]
        void OnChannelError([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string Message);
    }
    
    /// <summary>
    /// The events of _IDigitalAudioEvents as .NET events. ComEventInterface names the provider
    /// that the runtime creates when a handler is added to a DigitalAudioClass event.
    /// </summary>
    [ComEventInterface(typeof(_IDigitalAudioEvents), typeof(_IDigitalAudioEvents_EventProvider))]
    public interface _IDigitalAudioEvents_Event
    {
        event _IDigitalAudioEvents_OnChannelErrorEventHandler OnChannelError;
        event _IDigitalAudioEvents_OnUserEventEventHandler OnUserEvent;
        event _IDigitalAudioEvents_OnPowerOffEventHandler OnPowerOff;
        event _IDigitalAudioEvents_OnBatteryStatusEventHandler OnBatteryStatus;
        event _IDigitalAudioEvents_OnSysErrorEventHandler OnSysError;
    }
    
    /// <summary>
    /// ComVisible false keeps these delegates out of COM; they exist only for managed handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDigitalAudioEvents_OnSysErrorEventHandler([In] NOAHlinkEvents NOAHlinkEvent, [In] int Location, [In, MarshalAs(UnmanagedType.BStr)] string EventString);
    
    /// <summary>
    /// Each delegate has the same parameters as the dispinterface member of the same name, so a
    /// change to either must be made to both.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDigitalAudioEvents_OnBatteryStatusEventHandler([In] int BatteryLow, [In] int ReminderMinutes, [In] int ShowMessageBox, [In, MarshalAs(UnmanagedType.BStr)] string Message);
    
    [ComVisible(false)]
    public delegate void _IDigitalAudioEvents_OnPowerOffEventHandler([In] PowerOffSource Source);
    
    [ComVisible(false)]
    public delegate void _IDigitalAudioEvents_OnUserEventEventHandler([In] byte SenderTask, [In] int Param1, [In] int Param2, [In] int Param3, [In] int Param4);
    
    [ComVisible(false)]
    public delegate void _IDigitalAudioEvents_OnChannelErrorEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string Message);
    
    /// <summary>
    /// Values span 0 to 255 in blocks bounded by _First and _Last members: system errors 0–63, user
    /// errors 64–127, system events 128–159, user events 160–239, self-test errors 240–254, and 255
    /// ends the list. To classify a value, test it against the bounds: 130 lies between 128 and
    /// 159, so it is a system event. A value inside a block with no named member, such as 7, is
    /// still valid for the enum and prints as its number.
    /// </summary>
    public enum NOAHlinkEvents
    {
        
        NOAHlink_SysError_First = 0,
        
        NOAHlink_SysError_OutOfMemory = 1,
        
        NOAHlink_SysError_IllegalInstr = 2,
        
        NOAHlink_SysError_StackErr = 3,
        
        NOAHlink_SysError_RTOSErr = 4,
        
        NOAHlink_SysError_InternalErr = 5,
        
        NOAHlink_SysError_RangeErr = 6,
        
        NOAHlink_SysError_Last = 63,
        
        NOAHlink_UserError_First = 64,
        
        NOAHlink_UserError_Last = 127,
        
        NOAHlink_SysEvent_First = 128,
        
        /// <summary>
        /// Reset has the same value as SysEvent_First, so ToString or Enum.GetName on 128 may
        /// return either name; compare values rather than names.
        /// </summary>
        NOAHlink_SysEvent_Reset = 128,
        
        NOAHlink_SysEvent_Login = 129,
        
        NOAHlink_SysEvent_Logout = 130,
        
        NOAHlink_SysEvent_Last = 159,
        
        NOAHlink_UserEvent_First = 160,
        
        NOAHlink_UserEvent_Last = 239,
        
        NOAHlink_SelfTestError_First = 240,
        
        /// <summary>
        /// RamErr has the same value as SelfTestError_First, with the same naming caveat as 128.
        /// </summary>
        NOAHlink_SelfTestError_RamErr = 240,
        
        NOAHlink_SelfTestError_FlashErr = 241,
        
        NOAHlink_SelfTestError_Last = 254,
        
        NOAHlink_Event_EndOflist = 255,
    }
    
    /// <summary>
    /// This is the value OnPowerOff passes to its handlers.
    /// </summary>
    public enum PowerOffSource
    {
        
        ByPowerKeyPressed = 0,
        
        ByIdleTimeElapsed = 1,
        
        BySystemPowerOffCalled = 2,
        
        ByInsertedInCharger = 3,
    }
}
