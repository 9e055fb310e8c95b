/*
 * Declares the COM interop interfaces of a component that is driven through IPWM2 and IPWM3 and
 * reports back through the _IPWMEvents dispinterface. Client code creates the object with new
 * PWM() and calls Login. Most other methods take the hNOAHlink byte that comes back from Login as
 * their first argument. IPWM3 repeats IPWM2 member for member and adds one method, and PWM joins
 * IPWM3 with the event interface. Callbacks arrive on _IPWMEvents members by DispId and reach
 * managed handlers through the five delegates and the events of _IPWMEvents_Event. Byte arrays
 * cross as SAFEARRAYs, strings as BSTRs, and enums as their integer values.
 */
namespace Privevex.NOAHlink.Interop.HI_PWM
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Privevex.NOAHlink.Interop.HI_Async;

    /// <summary>
    /// Dual, dispatchable interface. The Guid is the IID the runtime queries for on a cast, so it
    /// must match the type library or the cast throws InvalidCastException. No member uses
    /// PreserveSig, so a failing HRESULT surfaces as a COMException; its ErrorCode is the value
    /// GetErrorString takes.
    /// </summary>
    [Guid("D9A70A12-E445-4263-9B31-F830BF9B497D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IPWM2 : IPWM
    {
        /// <summary>
        /// Every ref argument is marshaled in and copied back, so after the call P_StartAddress,
        /// EntryPointOffset and hNOAHlink hold the component's values. That hNOAHlink byte is the
        /// first argument of 25 of the 33 members here. Option is an MPEG_Options code.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Login([In] MPEG_Options Option, [In] int Resampling, [In] int Override, [In] SIDE SIDE, [In] int ReuseCodeSegment, [In, Out] ref int P_StartAddress, [In, Out] ref int EntryPointOffset, [In, Out] ref byte hNOAHlink);
        /// <summary>
        /// Takes the byte Login produced; LogoutQuiet at DispId 31 has the same signature.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Logout([In] byte hNOAHlink);
        /// <summary>
        /// Pin and Symbol are plain bytes here, not the PIN enum that SetClockSpecification and
        /// SetOutputDataLines take.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSymbolRepr([In] byte hNOAHlink, [In] byte Pin, [In] byte Symbol);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBattVoltage([In] byte hNOAHlink, [In] VBATT Voltage);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableBattVoltage([In] byte hNOAHlink, [In] int EnableVBatt);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void SetOutputVoltage([In] byte hNOAHlink, [In] byte VOutput);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void SetProgVoltage([In] byte hNOAHlink, [In] byte ProgVoltage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void EnableProgVoltage([In] byte hNOAHlink, [In] int EnablePVol);
        /// <summary>
        /// LSelect is a LevelSelect code from 0 to 3. An int cast to LevelSelect outside that range
        /// still marshals unchanged, because COM sees only the integer.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetIOSpecification([In] byte hNOAHlink, [In] IOState State, [In] LevelSelect LSelect, [In] Pull PSelect);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetClockSpecification([In] byte hNOAHlink, [In] PIN Pin, [In] CLOCK_TYPE Trans, [In] CLOCK_TERMINATION Termination);
        /// <summary>
        /// Both outputs are written by the call, so the variables need no value beforehand and are
        /// read only after it returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void GetInputDataLines([In] byte hNOAHlink, out byte PIN3, out byte PIN4);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOutputDataLines([In] byte hNOAHlink, [In] PIN Pin, [In] LEVEL LEVEL);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableIO([In] byte hNOAHlink, [In] int EnableIO);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AllocateInputBuffer([In] byte hNOAHlink, [In] int NoOfWords);
        /// <summary>
        /// An out byte[] with no MarshalAs uses the default COM array marshaling, a SAFEARRAY. The
        /// marshaler creates the managed array at the length the component returns, so its size is
        /// not set by the caller or by AllocateInputBuffer's NoOfWords.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetInputBuffer([In] byte hNOAHlink, out byte[] psaData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void SetTiming([In] byte hNOAHlink, [In] int TransTimeUnit, [In] int InitTransTimeOut, [In] int TransmitTimeout, [In] int RecieveTimeUnit, [In] int RecieveInitTimeOut, [In] int RecieveTimeout);
        /// <summary>
        /// The multi-command ID is a byte here, while BeginMultiCmd takes an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void ExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, out byte[] psaData);
        /// <summary>
        /// One of the eight members that take no hNOAHlink byte, along with Login, SendUserEvent,
        /// BeginMultiCmd, GetErrorString, WriteToLog, Version and GetFreeMem.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delay([In] int millisec);
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendUserEvent([In] byte EventID);
        /// <summary>
        /// The ID is an int here, but ExecuteMultiCmd and DownloadAndExecuteMultiCmd take a byte,
        /// so only IDs from 0 to 255 can be passed to those.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BeginMultiCmd([In] int MultiCmdID);
        /// <summary>
        /// Unlike BeginMultiCmd, this takes the login byte. Its result comes back as a SAFEARRAY
        /// the marshaler turns into a new byte[].
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EndMultiCmd([In] byte hNOAHlink, [In] int ExecuteAtOnce, out byte[] psaData);
        /// <summary>
        /// The BSTR the component returns becomes a managed string, and the marshaler frees the
        /// BSTR.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorString([In] int hr);
        /// <summary>
        /// Data is marshaled both ways as a SAFEARRAY of VT_UI1. After the call the variable may
        /// refer to a different array, whose length need not match the one passed in, so re-read
        /// Data.Length rather than keeping the old size.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransceiveData([In] byte hNOAHlink, [In] byte EventID, [In] int NoOfBitsToStream, [In] int NoOfBitsToReceive, [In] byte AppendBuffer, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] Data);
        /// <summary>
        /// psaData goes in and comes back as a SAFEARRAY. CurrentState, BufferFreeWords and
        /// BytesDecoded are filled by the call. CurrentState is a PLAYER_STATE code from 0 to 6.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendPlayerPackage([In] byte hNOAHlink, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] psaData, out PLAYER_STATE CurrentState, out int BufferFreeWords, out int BytesDecoded);
        /// <summary>
        /// Left and right channels take separate volume, input and output values, and NewState and
        /// Mute apply to the call as a whole.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPlayerProperties([In] byte hNOAHlink, [In] int VolumeLeft, [In] PLAYER_INPUT InputLeft, [In] PLAYER_OUTPUT OutputLeft, [In] int VolumeRight, [In] PLAYER_INPUT InputRight, [In] PLAYER_OUTPUT OutputRight, [In] PLAYER_STATE NewState, [In] int Mute);
        /// <summary>
        /// Same parameters as TransceiveData, except the data is given as an int PointerToData. No
        /// array marshaling happens for it, and the int is passed through as is.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransceiveDataPointer([In] byte hNOAHlink, [In] byte EventID, [In] int NoOfBitsToStream, [In] int NoOfBitsToReceive, [In] byte AppendBuffer, [In] int PointerToData);
        /// <summary>
        /// Data is sent and copied back as a SAFEARRAY, and ReplyData is a separate array created
        /// by the marshaler from what the component returns.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DownloadAndExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, [In] int MemBlockPointer, [In] int SizeOfMemBlock, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] Data, out byte[] ReplyData);
        /// <summary>
        /// Without PreserveSig, the int here is the method's retval, not its HRESULT. A failure
        /// throws instead of returning a value. This and GetErrorString are the only methods here
        /// with a return value.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AllocateMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Circular, [In] int DMA_Access, [In] int Size);
        /// <summary>
        /// The managed string is passed as a BSTR and needs no login byte.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteToLog([In, MarshalAs(UnmanagedType.BStr)] string bstr);
        /// <summary>
        /// DispIds jump from 29 to 31. Keep every number as declared, because late-bound callers
        /// find members by DispId.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LogoutQuiet([In] byte hNOAHlink);
        /// <summary>
        /// The getter carries the same DispId as the property. Each read is a separate COM call,
        /// since nothing is stored on the managed side.
        /// </summary>
        [DispId(32)]
        string Version
        {
            [DispId(32)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Address is an int and MemType a MemoryType code. psaData is sent and copied back as a
        /// SAFEARRAY, so the variable may point to a new array afterwards.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DownloadMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Address, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] psaData);
        /// <summary>
        /// Seven values are filled by one call with no login byte. The first four count free blocks
        /// by size, and the last three give the largest free X, Y and P blocks.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFreeMem(out int Free32WordBlocks, out int Free128WordBlocks, out int Free512WordBlocks, out int Free2048WordBlocks, out int LargestFreeXBlock, out int LargestFreeYBlock, out int LargestFreePBlock);
    }

    /// <summary>
    /// A ComImport interface's vtable is built only from the members it declares itself, so IPWM3
    /// redeclares all 33 IPWM2 members with the same signatures and DispIds. The order must stay
    /// identical to IPWM2, with SetPWMTiming last, or early-bound calls through IPWM3 land on the
    /// wrong method.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("637703E7-8C56-4E49-944B-8C6D81CEC9C3")]
    public interface IPWM3 : IPWM2
    {
        /// <summary>
        /// Calls made through an IPWM3 or PWM reference bind to this declaration, not to
        /// IPWM2.Login.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Login([In] MPEG_Options Option, [In] int Resampling, [In] int Override, [In] SIDE SIDE, [In] int ReuseCodeSegment, [In, Out] ref int P_StartAddress, [In, Out] ref int EntryPointOffset, [In, Out] ref byte hNOAHlink);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Logout([In] byte hNOAHlink);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSymbolRepr([In] byte hNOAHlink, [In] byte Pin, [In] byte Symbol);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void SetBattVoltage([In] byte hNOAHlink, [In] VBATT Voltage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void EnableBattVoltage([In] byte hNOAHlink, [In] int EnableVBatt);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOutputVoltage([In] byte hNOAHlink, [In] byte VOutput);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetProgVoltage([In] byte hNOAHlink, [In] byte ProgVoltage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void EnableProgVoltage([In] byte hNOAHlink, [In] int EnablePVol);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetIOSpecification([In] byte hNOAHlink, [In] IOState State, [In] LevelSelect LSelect, [In] Pull PSelect);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void SetClockSpecification([In] byte hNOAHlink, [In] PIN Pin, [In] CLOCK_TYPE Trans, [In] CLOCK_TERMINATION Termination);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetInputDataLines([In] byte hNOAHlink, out byte PIN3, out byte PIN4);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOutputDataLines([In] byte hNOAHlink, [In] PIN Pin, [In] LEVEL LEVEL);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableIO([In] byte hNOAHlink, [In] int EnableIO);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AllocateInputBuffer([In] byte hNOAHlink, [In] int NoOfWords);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void GetInputBuffer([In] byte hNOAHlink, out byte[] psaData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void SetTiming([In] byte hNOAHlink, [In] int TransTimeUnit, [In] int InitTransTimeOut, [In] int TransmitTimeout, [In] int RecieveTimeUnit, [In] int RecieveInitTimeOut, [In] int RecieveTimeout);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        void ExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, out byte[] psaData);
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delay([In] int millisec);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        void SendUserEvent([In] byte EventID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void BeginMultiCmd([In] int MultiCmdID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void EndMultiCmd([In] byte hNOAHlink, [In] int ExecuteAtOnce, out byte[] psaData);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorString([In] int hr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        void TransceiveData([In] byte hNOAHlink, [In] byte EventID, [In] int NoOfBitsToStream, [In] int NoOfBitsToReceive, [In] byte AppendBuffer, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] Data);
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendPlayerPackage([In] byte hNOAHlink, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] psaData, out PLAYER_STATE CurrentState, out int BufferFreeWords, out int BytesDecoded);
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPlayerProperties([In] byte hNOAHlink, [In] int VolumeLeft, [In] PLAYER_INPUT InputLeft, [In] PLAYER_OUTPUT OutputLeft, [In] int VolumeRight, [In] PLAYER_INPUT InputRight, [In] PLAYER_OUTPUT OutputRight, [In] PLAYER_STATE NewState, [In] int Mute);
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransceiveDataPointer([In] byte hNOAHlink, [In] byte EventID, [In] int NoOfBitsToStream, [In] int NoOfBitsToReceive, [In] byte AppendBuffer, [In] int PointerToData);
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DownloadAndExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, [In] int MemBlockPointer, [In] int SizeOfMemBlock, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] Data, out byte[] ReplyData);
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AllocateMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Circular, [In] int DMA_Access, [In] int Size);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        void WriteToLog([In, MarshalAs(UnmanagedType.BStr)] string bstr);
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LogoutQuiet([In] byte hNOAHlink);
        [DispId(32)]
        string Version
        {
            [DispId(32)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DownloadMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Address, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] ref byte[] psaData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        void GetFreeMem(out int Free32WordBlocks, out int Free128WordBlocks, out int Free512WordBlocks, out int Free2048WordBlocks, out int LargestFreeXBlock, out int LargestFreeYBlock, out int LargestFreePBlock);
        /// <summary>
        /// DispId 35 is the only member new to IPWM3. Its seven ints set transmit values, receive
        /// values and one initial timeout, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        void SetPWMTiming([In] byte hNOAHlink, [In] int PrescalingTx, [In] int TimingDataTx, [In] int SymbolTimeoutTx, [In] int PrescalingRx, [In] int TimingDataRx, [In] int SymbolTimeoutRx, [In] int InitialTimeout);
    }

    /// <summary>
    /// Coclass interface: new PWM() creates a PWMClass through COM.
    /// </summary>
    [Guid("637703E7-8C56-4E49-944B-8C6D81CEC9C3")]
    [ComImport]
    [CoClass(typeof(PWMClass))]
    public interface PWM : IPWM3, _IPWMEvents_Event
    {
    }

    /// <summary>
    /// Outgoing dispatch interface that the component calls; handlers are matched by DispId.
    /// </summary>
    [Guid("64D7FCEE-79D1-11D5-9D21-00D0B76688DD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface _IPWMEvents
    {
        /// <summary>
        /// NOAHlinkEvent arrives as an integer and is not checked against the named values. A code
        /// of 7, which has no name, still reaches the handler as a NOAHlinkEvents holding 7, so
        /// classify it by the _First/_Last ranges rather than by name.
        /// </summary>
        [DispId(1)]
        void OnSysError([In] NOAHlinkEvents NOAHlinkEvent, [In] int Location, [In, MarshalAs(UnmanagedType.BStr)] string EventString);
        /// <summary>
        /// BatteryLow and ShowMessageBox come as ints, and Message arrives as a BSTR that becomes a
        /// managed string.
        /// </summary>
        [DispId(2)]
        void OnBatteryStatus([In] int BatteryLow, [In] int ReminderMinutes, [In] int ShowMessageBox, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        [DispId(3)]
        void OnPowerOff([In] PowerOffSource Source);
        /// <summary>
        /// The sender is a byte and the four parameters are plain ints whose meaning this interface
        /// does not define.
        /// </summary>
        [DispId(4)]
        void OnUserEvent([In] byte SenderTask, [In] int Param1, [In] int Param2, [In] int Param3, [In] int Param4);
        /// <summary>
        /// hr is an int, the same type GetErrorString takes.
        /// </summary>
        [DispId(5)]
        void OnChannelError([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string Message);
    }

    /// <summary>
    /// Each delegate's parameters match the _IPWMEvents member of the same name. The sink passes
    /// the COM arguments straight to the handler, so a change to one signature must be made to the
    /// other as well.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IPWMEvents_OnSysErrorEventHandler([In] NOAHlinkEvents NOAHlinkEvent, [In] int Location, [In, MarshalAs(UnmanagedType.BStr)] string EventString);

    [ComVisible(false)]
    public delegate void _IPWMEvents_OnBatteryStatusEventHandler([In] int BatteryLow, [In] int ReminderMinutes, [In] int ShowMessageBox, [In, MarshalAs(UnmanagedType.BStr)] string Message);

    [ComVisible(false)]
    public delegate void _IPWMEvents_OnPowerOffEventHandler([In] PowerOffSource Source);

    [ComVisible(false)]
    public delegate void _IPWMEvents_OnUserEventEventHandler([In] byte SenderTask, [In] int Param1, [In] int Param2, [In] int Param3, [In] int Param4);

    [ComVisible(false)]
    public delegate void _IPWMEvents_OnChannelErrorEventHandler([In] int hr, [In, MarshalAs(UnmanagedType.BStr)] string Message);

    /// <summary>
    /// The events of _IPWMEvents as .NET events. ComEventInterface names the provider that the
    /// runtime creates when a handler is added to a PWMClass event.
    /// </summary>
    [ComEventInterface(typeof(_IPWMEvents), typeof(_IPWMEvents_EventProvider))]
    public interface _IPWMEvents_Event
    {
        /// <summary>
        /// Handlers added to any of these events receive the calls the component makes on the
        /// _IPWMEvents member of the same name, each through the delegate built for that member.
        /// </summary>
        event _IPWMEvents_OnChannelErrorEventHandler OnChannelError;
        event _IPWMEvents_OnUserEventEventHandler OnUserEvent;
        event _IPWMEvents_OnPowerOffEventHandler OnPowerOff;
        event _IPWMEvents_OnBatteryStatusEventHandler OnBatteryStatus;
        /// <summary>
        /// Runs for every system error, system event and self-test code, so one handler sees all
        /// the ranges of NOAHlinkEvents.
        /// </summary>
        event _IPWMEvents_OnSysErrorEventHandler OnSysError;
    }
}
