/*
 * Declares the managed COM interop view of an automation server. IAsync carries the calls,
 * _IAsyncEvents the callbacks, and the enums the argument codes. Login hands back a handle byte
 * through its last ref parameter, and most later calls take that byte as their first argument, up
 * to Logout. Failing HRESULTs from the server surface as COMException, and GetErrorString can turn
 * their codes into text. Events reach .NET handlers through _IAsyncEvents_Event, whose delegates
 * mirror the callback signatures one for one, and enum values cross COM as plain integers.
 */
namespace Privevex.NOAHlink.Interop.HI_Async {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// This GUID is shared with the Async coclass interface below. With no InterfaceType attribute
    /// the interface is treated as dual, so early-bound calls use vtable slots in declaration
    /// order. Reordering, inserting or removing a member here shifts every later slot, even though
    /// the DispIds stay the same.
    /// </summary>
    [Guid("0837C752-5C16-413F-940B-380C34A37123")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IAsync {
        /// <summary>
        /// P_StartAddress, EntryPointOffset and hNOAHlink are passed by ref, so the server can
        /// overwrite each of them. The value left in hNOAHlink afterwards is the handle the other
        /// calls take as their first argument, so the caller keeps it for the session.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Login([In] MPEG_Options Option, [In] int Resampling, [In] int Override, [In] SIDE SIDE, [In] int ReuseCodeSegment, [In, Out] ref int P_StartAddress, [In, Out] ref int EntryPointOffset, [In, Out] ref byte hNOAHlink);
        /// <summary>
        /// The handle goes in by value here, so the caller's copy of the byte is not changed by
        /// this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Logout([In] byte hNOAHlink);
        /// <summary>
        /// By default psaData travels as a SAFEARRAY in both directions. The array passed in is
        /// sent, and the array the server returns replaces the caller's reference, so its length
        /// after the call can differ. The two counts are named in words while the buffer holds
        /// bytes, and no conversion happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void TransceiveData([In] byte hNOAHlink, [In] int NoOfWordsToStream, [In] TransmitType Type, [In] int NoOfWordsToReceive, [In] byte AppendBuffer, [In, Out] ref byte[] psaData);
        /// <summary>
        /// These six out values are the same settings, in the same order, that SetupProtocol takes,
        /// so a read-modify-write can pass them straight back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void GetProtocolSetup([In] byte hNOAHlink, out PIN InputPin, out PIN OutputPin, out START_BIT StartBitLevel, out byte NumberOfStopBit, out byte NumberOfBlockSizeTX, out byte NumberOfBlockSizeRX);
        /// <summary>
        /// SetAsyncTiming and GetAsyncTimingSetup share these six int settings in the same order,
        /// Reserved included.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SetAsyncTiming([In] byte hNOAHlink, [In] int TransmitFPGAPrescaler, [In] int TransmitFPGATiming, [In] int Reserved, [In] int ReceiveTimer, [In] int ReceiveInitial, [In] int ReceiveTimeout);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void GetAsyncTimingSetup([In] byte hNOAHlink, out int TransmitFPGAPrescaler, out int TransmitFPGATiming, out int Reserved, out int ReceiveTimer, out int ReceiveInitial, out int ReceiveTimeout);
        /// <summary>
        /// psaData is out-only: the caller sends no array and receives one that the marshaler
        /// allocates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void MeasurePulseWidth([In] byte hNOAHlink, [In] PIN MeasurePin, [In] POLARITY POLARITY, [In] byte TimeOut, [In] int MesureTimeout, out byte[] psaData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void SetupProtocol([In] byte hNOAHlink, [In] PIN InputPin, [In] PIN OutputPin, [In] START_BIT StartBitLevel, [In] byte NumberOfStopBit, [In] byte NumberOfBlockSizeTX, [In] byte NumberOfBlockSizeRX);
        /// <summary>
        /// The BStr result is copied into a managed string by the marshaler. The int argument is a
        /// code such as the hr delivered by OnChannelError or the HResult of a caught COMException.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorString([In] int hr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void SetBattVoltage([In] byte hNOAHlink, [In] VBATT Voltage);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableBattVoltage([In] byte hNOAHlink, [In] int EnableVBatt);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void SetOutputVoltage([In] byte hNOAHlink, [In] byte VOutput);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetProgVoltage([In] byte hNOAHlink, [In] byte ProgVoltage);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableProgVoltage([In] byte hNOAHlink, [In] int EnablePVol);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetIOSpecification([In] byte hNOAHlink, [In] IOState State, [In] LevelSelect LSelect, [In] Pull PSelect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void SetClockSpecification([In] byte hNOAHlink, [In] PIN PIN, [In] CLOCK_TYPE Trans, [In] CLOCK_TERMINATION Termination);
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetInputDataLines([In] byte hNOAHlink, out byte PIN3, out byte PIN4);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void SetOutputDataLines([In] byte hNOAHlink, [In] PIN PIN, [In] LEVEL LEVEL);
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableIO([In] byte hNOAHlink, [In] int EnableIO);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void AllocateInputBuffer([In] byte hNOAHlink, [In] int NoOfWords);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void GetInputBuffer([In] byte hNOAHlink, out byte[] psaData);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTiming([In] byte hNOAHlink, [In] int TransTimeUnit, [In] int InitTransTimeOut, [In] int TransmitTimeout, [In] int RecieveTimeUnit, [In] int RecieveInitTimeOut, [In] int RecieveTimeout);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void ExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, out byte[] psaData);
        /// <summary>
        /// Delay, GetErrorString, SendUserEvent, BeginMultiCmd, WriteToLog and GetFreeMem are the
        /// members that take no handle byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void Delay([In] int millisec);
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendUserEvent([In] byte EventID);
        /// <summary>
        /// A multi-command is opened here by an int id without a handle. EndMultiCmd then takes the
        /// handle and ExecuteAtOnce and returns data through its out array. ExecuteMultiCmd and
        /// DownloadAndExecuteMultiCmd name a multi-command by a byte id instead.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginMultiCmd([In] int MultiCmdID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        void EndMultiCmd([In] byte hNOAHlink, [In] int ExecuteAtOnce, out byte[] psaData);
        /// <summary>
        /// psaData goes in and comes back as in TransceiveData. The player state, free buffer words
        /// and decoded byte count come back only as out values, using the same PLAYER_STATE codes
        /// that SetPlayerProperties accepts as NewState.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendPlayerPackage([In] byte hNOAHlink, [In, Out] ref byte[] psaData, out PLAYER_STATE CurrentState, out int BufferFreeWords, out int BytesDecoded);
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPlayerProperties([In] byte hNOAHlink, [In] int VolumeLeft, [In] PLAYER_INPUT InputLeft, [In] PLAYER_OUTPUT OutputLeft, [In] int VolumeRight, [In] PLAYER_INPUT InputRight, [In] PLAYER_OUTPUT OutputRight, [In] PLAYER_STATE NewState, [In] int Mute);
        /// <summary>
        /// DATA is sent and may be replaced on return, while ReplyData is out-only and always newly
        /// supplied by the marshaler.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DownloadAndExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, [In] int MemBlockPointer, [In] int SizeOfMemBlock, [In, Out] ref byte[] DATA, out byte[] ReplyData);
        /// <summary>
        /// Apart from GetErrorString, this is the only IAsync method that returns a value directly.
        /// A failing HRESULT throws before any int comes back.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AllocateMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Circular, [In] int DMA_Access, [In] int Size);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        void WriteToLog([In, MarshalAs(UnmanagedType.BStr)] string bstr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        void SetBitOrder([In] byte hNOAHlink, [In] TXBLOCK TXBLOCK, [In] RXBLOCK RXBLOCK);
        /// <summary>
        /// MemType picks one of the MemoryType regions and Address is a plain int. psaData is sent
        /// and may be replaced on return.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DownloadMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Address, [In, Out] ref byte[] psaData);
        /// <summary>
        /// All seven results come back through out parameters, and no handle byte is passed.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFreeMem(out int Free32WordBlocks, out int Free128WordBlocks, out int Free512WordBlocks, out int Free2048WordBlocks, out int LargestFreeXBlock, out int LargestFreeYBlock, out int LargestFreePBlock);
    }
    
    /// <summary>
    /// This interface is IDispatch-only, so the server reaches each callback by its DispId. Here
    /// the DispIds must match, while member order does not matter. None of the callbacks carries a
    /// handle byte.
    /// </summary>
    [Guid("9B3C86C7-5581-453A-82E4-55B2918EF706")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _IAsyncEvents {
        /// <summary>
        /// NOAHlinkEvent crosses COM as an int, so a number with no named member still arrives, as
        /// an unnamed enum value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnSysError([In] NOAHlinkEvents NOAHlinkEvent, [In] int Location, [In, MarshalAs(UnmanagedType.BStr)] string EventString);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnBatteryStatus([In] int BatteryLow, [In] int ReminderMinutes, [In] int ShowMessageBox, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnPowerOff([In] PowerOffSource Source);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnUserEvent([In] byte SenderTask, [In] int Param1, [In] int Param2, [In] int Param3, [In] int Param4);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChannelError([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string Message);
    }
    
    /// <summary>
    /// The events of _IAsyncEvents as .NET events; ComEventInterface names the provider that the
    /// runtime creates when a handler is added to an AsyncClass event.
    /// </summary>
    [ComEventInterface(typeof(_IAsyncEvents), typeof(_IAsyncEvents_EventProvider))]
    public interface _IAsyncEvents_Event {
        /// <summary>
        /// Each event uses the delegate below with the matching name, and its parameter list must
        /// agree with the _IAsyncEvents method of the same name.
        /// </summary>
        event _IAsyncEvents_OnChannelErrorEventHandler OnChannelError;
        event _IAsyncEvents_OnUserEventEventHandler OnUserEvent;
        event _IAsyncEvents_OnPowerOffEventHandler OnPowerOff;
        event _IAsyncEvents_OnBatteryStatusEventHandler OnBatteryStatus;
        event _IAsyncEvents_OnSysErrorEventHandler OnSysError;
    }
    
    /// <summary>
    /// Coclass interface: new Async() creates an AsyncClass through COM.
    /// </summary>
    [ComImport]
    [Guid("0837C752-5C16-413F-940B-380C34A37123")]
    [CoClass(typeof(AsyncClass))]
    public interface Async : IAsync, _IAsyncEvents_Event {
    }
    
    /// <summary>
    /// The five delegates are marked ComVisible(false), so they are kept out of an exported type
    /// library. They exist only for the managed event pattern.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAsyncEvents_OnSysErrorEventHandler([In] NOAHlinkEvents NOAHlinkEvent, [In] int Location, [In, MarshalAs(UnmanagedType.BStr)] string EventString);
    
    [ComVisible(false)]
    public delegate void _IAsyncEvents_OnBatteryStatusEventHandler([In] int BatteryLow, [In] int ReminderMinutes, [In] int ShowMessageBox, [In, MarshalAs(UnmanagedType.BStr)] string Message);
    
    [ComVisible(false)]
    public delegate void _IAsyncEvents_OnPowerOffEventHandler([In] PowerOffSource Source);
    
    [ComVisible(false)]
    public delegate void _IAsyncEvents_OnUserEventEventHandler([In] byte SenderTask, [In] int Param1, [In] int Param2, [In] int Param3, [In] int Param4);
    
    [ComVisible(false)]
    public delegate void _IAsyncEvents_OnChannelErrorEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string Message);
    
    /// <summary>
    /// This value is passed to Login as its Option argument.
    /// </summary>
    public enum MPEG_Options {
        MPEG_None = 0,
        MPEG_Layer2 = 1,
        MPEG_Layer3 = 2,
    }
    
    /// <summary>
    /// The codes form ranges bounded by First and Last markers: system errors 0–63, user errors
    /// 64–127, system events 128–159, user events 160–239 and self-test errors 240–254, with 255
    /// ending the list. For example, 130 falls inside 128–159 and is SysEvent_Logout, while 100
    /// falls inside the user error range but has no named member.
    /// </summary>
    public enum NOAHlinkEvents {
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
        /// Reset shares 128 with SysEvent_First, and SelfTestError_RamErr shares 240 with
        /// SelfTestError_First. Because of these shared values, Enum.ToString on 128 or 240 may
        /// return either name, so range checks should compare numbers.
        /// </summary>
        NOAHlink_SysEvent_Reset = 128,
        NOAHlink_SysEvent_Login = 129,
        NOAHlink_SysEvent_Logout = 130,
        NOAHlink_SysEvent_Last = 159,
        NOAHlink_UserEvent_First = 160,
        NOAHlink_UserEvent_Last = 239,
        NOAHlink_SelfTestError_First = 240,
        NOAHlink_SelfTestError_RamErr = 240,
        NOAHlink_SelfTestError_FlashErr = 241,
        NOAHlink_SelfTestError_Last = 254,
        NOAHlink_Event_EndOflist = 255,
    }
    
    /// <summary>
    /// This value is passed to Login as its SIDE argument.
    /// </summary>
    public enum SIDE {
        LEFT_SIDE = 0,
        RIGHT_SIDE = 1,
    }
    
    /// <summary>
    /// PIN selects one of the two lines that GetInputDataLines reports as PIN3 and PIN4. It is used
    /// by SetupProtocol, MeasurePulseWidth, SetClockSpecification and SetOutputDataLines.
    /// </summary>
    public enum PIN {
        PIN3 = 0,
        PIN4 = 1,
    }
    
    public enum START_BIT {
        LOW_START_BIT = 0,
        HIGH_START_BIT = 1,
    }
    
    public enum POLARITY {
        Normal = 0,
        Inverted = 1,
    }
    
    /// <summary>
    /// The eight settings use values 0 to 7 and are passed to SetIOSpecification as PSelect.
    /// </summary>
    public enum Pull {
        PullUpVo500 = 0,
        PullUpVo1k = 1,
        PullUpVo3k = 2,
        PullUpVo10k = 3,
        PullDownGND500 = 4,
        PullDownGND10k = 5,
        PullDownGND20 = 6,
        HighImpedance = 7,
    }
    
    public enum VBATT {
        VBATT_1_35 = 0,
        VBATT_2_40 = 1,
    }
    
    /// <summary>
    /// The values come in groups of three per pin: 0–2 for Pin3 and 3–5 for Pin4.
    /// </summary>
    public enum IOState {
        Pin3LowLevel = 0,
        Pin3HighLevel = 1,
        Pin3DataInput = 2,
        Pin4LowLevel = 3,
        Pin4HighLevel = 4,
        Pin4DataInput = 5,
    }
    
    public enum LevelSelect {
        OutputVoltage = 0,
        GND = 1,
        PullUpDownResistor = 2,
        AnalogAudio = 3,
    }
    
    /// <summary>
    /// This is the Type argument of TransceiveData.
    /// </summary>
    public enum TransmitType {
        DATA = 0,
        REFERENCE = 1,
    }
    
    public enum LEVEL {
        LOW_LEVEL = 0,
        HIGH_LEVEL = 1,
    }
    
    public enum PowerOffSource {
        ByPowerKeyPressed = 0,
        ByIdleTimeElapsed = 1,
        BySystemPowerOffCalled = 2,
        ByInsertedInCharger = 3,
    }
    
    /// <summary>
    /// These codes serve both as the state returned by SendPlayerPackage and as NewState in
    /// SetPlayerProperties.
    /// </summary>
    public enum PLAYER_STATE {
        PLAYER_STATE_STOP = 0,
        PLAYER_STATE_INIT = 1,
        PLAYER_STATE_PAUSE = 2,
        PLAYER_STATE_RUN = 3,
        PLAYER_STATE_STOP_WHEN_FINISHED = 4,
        PLAYER_STATE_UNDERRUN = 5,
        PLAYER_STATE_FLUSH = 6,
    }
    
    public enum PLAYER_INPUT {
        PLAYER_INPUT_MPEG = 0,
        PLAYER_INPUT_AUX = 1,
    }
    
    public enum PLAYER_OUTPUT {
        PLAYER_OUTPUT_ANALOG = 0,
        PLAYER_OUTPUT_DIGITAL = 1,
    }
    
    /// <summary>
    /// The P, X and Y regions line up with the LargestFreePBlock, LargestFreeXBlock and
    /// LargestFreeYBlock outputs of GetFreeMem. These values are taken by AllocateMemory and
    /// DownloadMemory.
    /// </summary>
    public enum MemoryType {
        P_MEMORY = 0,
        X_MEMORY = 1,
        Y_MEMORY = 2,
        Flash_MEMORY = 3,
    }
    
    /// <summary>
    /// TXBLOCK and RXBLOCK are passed together to SetBitOrder, one for each direction, with LSB as
    /// 0 and MSB as 1 in both.
    /// </summary>
    public enum TXBLOCK {
        TxLSB = 0,
        TxMSB = 1,
    }
    
    public enum RXBLOCK {
        RxLSB = 0,
        RxMSB = 1,
    }
}
