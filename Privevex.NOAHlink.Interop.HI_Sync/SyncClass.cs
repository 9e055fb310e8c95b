/*
 * Wraps a COM object so that managed code can call its methods and receive its callbacks as .NET
 * events. Login writes a one-byte handle back through its ref parameter, and most other methods
 * take a byte of that same name by value as their first argument. Delay, SendUserEvent,
 * WriteToLog, GetFreeMem, GetErrorString and BeginMultiCmd take no handle. Apart from
 * GetErrorString and AllocateMemory, every method returns void and hands its results back through
 * ref or out parameters. Callbacks reach managed handlers through the events declared at the end
 * of the class.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// None of these members has a managed body: the runtime forwards each call to the underlying
    /// COM object, and DispId ties the member to its COM counterpart. No member uses PreserveSig,
    /// so a failing HRESULT from any call is thrown as an exception, whose HResult property holds
    /// the code, instead of being returned. ComSourceInterfaces takes a null-separated list of
    /// event interfaces ended by a double null. Login passes P_StartAddress, EntryPointOffset and
    /// hNOAHlink by ref, so the callee can write new values into the caller's variables.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("DC68ED4D-2A72-11D5-9D21-00D0B76688DD"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Privevex.NOAHlink.Interop.HI_Sync._ISyncEvents\0\0")]
    public class SyncClass : _ISyncEvents_Event, ISync, Sync
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void Login(MPEG_Options Option, int Resampling, int Override, SIDE SIDE, int ReuseCodeSegment, ref int P_StartAddress, ref int EntryPointOffset, ref byte hNOAHlink);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableProgVoltage(byte hNOAHlink, int EnablePVol);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern void EnableIO(byte hNOAHlink, int EnableIO);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Delay(int millisec);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(25)]
        public virtual extern void SetPlayerProperties(byte hNOAHlink, int VolumeLeft, PLAYER_INPUT InputLeft, PLAYER_OUTPUT OutputLeft, int VolumeRight, PLAYER_INPUT InputRight, PLAYER_OUTPUT OutputRight, PLAYER_STATE NewState, int Mute);
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees it, so the caller
        /// is left holding nothing unmanaged.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorString(int hr);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Logout(byte hNOAHlink);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void SetBattVoltage(byte hNOAHlink, VBATT Voltage);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableBattVoltage(byte hNOAHlink, int EnableVBatt);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOutputDataLines(byte hNOAHlink, PIN PIN, LEVEL LEVEL);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(16)]
        public virtual extern void AllocateInputBuffer(byte hNOAHlink, int NoOfWords);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)]
        public virtual extern void SendUserEvent(byte EventID);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetIOSpecification(byte hNOAHlink, IOState State, LevelSelect LSelect, Pull PSelect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void SetClockSpecification(byte hNOAHlink, PIN PIN, CLOCK_TYPE Trans, CLOCK_TERMINATION Termination);
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTiming(byte hNOAHlink, int TransTimeUnit, int InitTransTimeOut, int TransmitTimeout, int RecieveTimeUnit, int RecieveInitTimeOut, int RecieveTimeout);
        /// <summary>
        /// MultiCmdID is a byte here and in DownloadAndExecuteMultiCmd, but an int in
        /// BeginMultiCmd, so only IDs from 0 to 255 fit all three. For example, 300 can be passed
        /// to BeginMultiCmd, but an unchecked cast to byte turns it into 44 here.
        /// </summary>
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ExecuteMultiCmd(byte hNOAHlink, byte MultiCmdID, out byte[] psaData);
        /// <summary>
        /// psaData is out, so the callee supplies the array and any array the caller's variable
        /// held before is replaced. Arrays cross the boundary as SAFEARRAYs, the default for COM
        /// interop.
        /// </summary>
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EndMultiCmd(byte hNOAHlink, int ExecuteAtOnce, out byte[] psaData);
        /// <summary>
        /// psaData goes in by ref, so after the call the caller's variable may refer to a different
        /// array than the one passed. The state, the free words and the decoded byte count come
        /// back through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(24)]
        public virtual extern void SendPlayerPackage(byte hNOAHlink, ref byte[] psaData, out PLAYER_STATE CurrentState, out int BufferFreeWords, out int BytesDecoded);
        [DispId(26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SendDataPointer(byte hNOAHlink, byte EventID, int NoOfBits, int XMemPointer);
        /// <summary>
        /// Data is passed by ref and ReplyData is out, so both variables may point to new arrays
        /// once the call returns.
        /// </summary>
        [DispId(27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DownloadAndExecuteMultiCmd(byte hNOAHlink, byte MultiCmdID, int MemBlockPointer, int SizeOfMemBlock, ref byte[] Data, out byte[] ReplyData);
        /// <summary>
        /// The int result is mapped from the COM method's retval parameter. Like every other call
        /// here, a failure throws an exception before any value is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(28)]
        public virtual extern int AllocateMemory(byte hNOAHlink, MemoryType MemType, int Circular, int DMA_Access, int Size);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void GetInputDataLines(byte hNOAHlink, out byte PIN3, out byte PIN4);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(29)]
        public virtual extern void WriteToLog([In, MarshalAs(UnmanagedType.BStr)] string bstr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(17)]
        public virtual extern void GetInputBuffer(byte hNOAHlink, out byte[] psaData);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DownloadMemory(byte hNOAHlink, MemoryType MemType, int Address, ref byte[] psaData);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOutputVoltage(byte hNOAHlink, byte VOutput);
        /// <summary>
        /// Needs no handle and returns all seven counts through out parameters; the caller must
        /// supply a variable for each one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(31)]
        public virtual extern void GetFreeMem(out int Free32WordBlocks, out int Free128WordBlocks, out int Free512WordBlocks, out int Free2048WordBlocks, out int LargestFreeXBlock, out int LargestFreeYBlock, out int LargestFreePBlock);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void SetProgVoltage(byte hNOAHlink, byte ProgVoltage);
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginMultiCmd([In] int MultiCmdID);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReceiveData(byte hNOAHlink, byte EventID, int NoOfBits, byte AppendBuffer);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SendData(byte hNOAHlink, byte EventID, int NoOfBits, ref byte[] Data);
        // Events
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _ISyncEvents_OnChannelErrorEventHandler OnChannelError;
        /// <summary>
        /// Adding or removing a handler on any of these events subscribes to or unsubscribes from
        /// the COM object's _ISyncEvents callbacks. Each handler is called with the arguments of
        /// the _ISyncEvents method of the same name.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _ISyncEvents_OnUserEventEventHandler OnUserEvent;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _ISyncEvents_OnPowerOffEventHandler OnPowerOff;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _ISyncEvents_OnBatteryStatusEventHandler OnBatteryStatus;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _ISyncEvents_OnSysErrorEventHandler OnSysError;
    }
}
