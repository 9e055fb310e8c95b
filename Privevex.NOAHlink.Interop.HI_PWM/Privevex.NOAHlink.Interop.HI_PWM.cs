#pragma warning disable 1591

namespace Privevex.NOAHlink.Interop.HI_PWM
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Privevex.NOAHlink.Interop.HI_Async;
    
    
    /// <summary>
    /// Dual and dispatchable, so callers can bind through the vtable or late-bind through IDispatch
    /// by DispId. Because the interface is ComImport, the declaration order of its methods must
    /// match the object's vtable order. Inserting, removing or reordering members therefore breaks
    /// early-bound calls even when every DispId stays the same.
    /// </summary>
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [GuidAttribute("64D7FCEC-79D1-11D5-9D21-00D0B76688DD")]
    [ComImport()]
    public interface IPWM
    {

        /// <summary>
        /// The last three parameters are in/out: the caller passes starting values and the object
        /// writes results back, including the handle hNOAHlink that the later methods take. Under
        /// the default COM signature mapping, a failing HRESULT from this or any other method here
        /// surfaces as an exception, not as a return value.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Login([InAttribute()] MPEG_Options Option, [InAttribute()] int Resampling, [InAttribute()] int Override, [InAttribute()] SIDE SIDE, [InAttribute()] int ReuseCodeSegment, [InAttribute()] [OutAttribute()] ref int P_StartAddress, [InAttribute()] [OutAttribute()] ref int EntryPointOffset, [InAttribute()] [OutAttribute()] ref byte hNOAHlink);

        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Logout([InAttribute()] byte hNOAHlink);

        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetSymbolRepr([InAttribute()] byte hNOAHlink, [InAttribute()] byte Pin, [InAttribute()] byte Symbol);

        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetBattVoltage([InAttribute()] byte hNOAHlink, [InAttribute()] VBATT Voltage);

        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void EnableBattVoltage([InAttribute()] byte hNOAHlink, [InAttribute()] int EnableVBatt);

        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOutputVoltage([InAttribute()] byte hNOAHlink, [InAttribute()] byte VOutput);

        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetProgVoltage([InAttribute()] byte hNOAHlink, [InAttribute()] byte ProgVoltage);

        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void EnableProgVoltage([InAttribute()] byte hNOAHlink, [InAttribute()] int EnablePVol);

        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetIOSpecification([InAttribute()] byte hNOAHlink, [InAttribute()] IOState State, [InAttribute()] LevelSelect LSelect, [InAttribute()] Pull PSelect);

        [DispIdAttribute(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetClockSpecification([InAttribute()] byte hNOAHlink, [InAttribute()] PIN Pin, [InAttribute()] CLOCK_TYPE Trans, [InAttribute()] CLOCK_TERMINATION Termination);

        /// <summary>
        /// Returns one byte for each input pin through out parameters, so the caller needs no
        /// starting values.
        /// </summary>
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetInputDataLines([InAttribute()] byte hNOAHlink, out byte PIN3, out byte PIN4);

        [DispIdAttribute(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetOutputDataLines([InAttribute()] byte hNOAHlink, [InAttribute()] PIN Pin, [InAttribute()] LEVEL LEVEL);

        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void EnableIO([InAttribute()] byte hNOAHlink, [InAttribute()] int EnableIO);

        /// <summary>
        /// The size is given as a count of words, while GetInputBuffer hands its data back as a
        /// byte array.
        /// </summary>
        [DispIdAttribute(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AllocateInputBuffer([InAttribute()] byte hNOAHlink, [InAttribute()] int NoOfWords);

        /// <summary>
        /// Arrays on COM interfaces marshal as SAFEARRAYs by default; the object fills this one and
        /// the caller receives it as a managed byte array.
        /// </summary>
        [DispIdAttribute(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetInputBuffer([InAttribute()] byte hNOAHlink, out byte[] psaData);

        [DispIdAttribute(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetTiming([InAttribute()] byte hNOAHlink, [InAttribute()] int TransTimeUnit, [InAttribute()] int InitTransTimeOut, [InAttribute()] int TransmitTimeout, [InAttribute()] int RecieveTimeUnit, [InAttribute()] int RecieveInitTimeOut, [InAttribute()] int RecieveTimeout);

        [DispIdAttribute(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ExecuteMultiCmd([InAttribute()] byte hNOAHlink, [InAttribute()] byte MultiCmdID, out byte[] psaData);

        [DispIdAttribute(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Delay([InAttribute()] int millisec);

        [DispIdAttribute(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SendUserEvent([InAttribute()] byte EventID);

        /// <summary>
        /// Takes the command id as an int and no handle, while ExecuteMultiCmd takes a byte id and
        /// a handle. The handle first appears at EndMultiCmd, whose ExecuteAtOnce flag and out
        /// array return the outcome.
        /// </summary>
        [DispIdAttribute(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void BeginMultiCmd([InAttribute()] int MultiCmdID);

        [DispIdAttribute(21)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void EndMultiCmd([InAttribute()] byte hNOAHlink, [InAttribute()] int ExecuteAtOnce, out byte[] psaData);

        /// <summary>
        /// Takes an HRESULT as an int and returns its text, marshaled from a BSTR. The ErrorCode of
        /// a COMException thrown by another call here is such a value.
        /// </summary>
        [DispIdAttribute(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorString([InAttribute()] int hr);

        /// <summary>
        /// Both counts are in bits, not bytes. Data is in/out, so the same array carries outgoing
        /// data in and whatever the object writes back out.
        /// </summary>
        [DispIdAttribute(23)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void TransceiveData([InAttribute()] byte hNOAHlink, [InAttribute()] byte EventID, [InAttribute()] int NoOfBitsToStream, [InAttribute()] int NoOfBitsToReceive, [InAttribute()] byte AppendBuffer, [InAttribute()] [OutAttribute()] ref byte[] Data);

        /// <summary>
        /// psaData is in/out, and three out values report the state after the call: CurrentState,
        /// BufferFreeWords and BytesDecoded.
        /// </summary>
        [DispIdAttribute(24)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SendPlayerPackage([InAttribute()] byte hNOAHlink, [InAttribute()] [OutAttribute()] ref byte[] psaData, out PLAYER_STATE CurrentState, out int BufferFreeWords, out int BytesDecoded);

        [DispIdAttribute(25)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetPlayerProperties([InAttribute()] byte hNOAHlink, [InAttribute()] int VolumeLeft, [InAttribute()] PLAYER_INPUT InputLeft, [InAttribute()] PLAYER_OUTPUT OutputLeft, [InAttribute()] int VolumeRight, [InAttribute()] PLAYER_INPUT InputRight, [InAttribute()] PLAYER_OUTPUT OutputRight, [InAttribute()] PLAYER_STATE NewState, [InAttribute()] int Mute);

        /// <summary>
        /// Takes the same parameters as TransceiveData, except that the data is named by a plain
        /// int instead of a managed array. The marshaler therefore passes only that number, not any
        /// data it refers to.
        /// </summary>
        [DispIdAttribute(26)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void TransceiveDataPointer([InAttribute()] byte hNOAHlink, [InAttribute()] byte EventID, [InAttribute()] int NoOfBitsToStream, [InAttribute()] int NoOfBitsToReceive, [InAttribute()] byte AppendBuffer, [InAttribute()] int PointerToData);

        [DispIdAttribute(27)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void DownloadAndExecuteMultiCmd([InAttribute()] byte hNOAHlink, [InAttribute()] byte MultiCmdID, [InAttribute()] int MemBlockPointer, [InAttribute()] int SizeOfMemBlock, [InAttribute()] [OutAttribute()] ref byte[] Data, out byte[] ReplyData);

        /// <summary>
        /// Besides GetErrorString, this is the only method that returns a value; its result is a
        /// plain int.
        /// </summary>
        [DispIdAttribute(28)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int AllocateMemory([InAttribute()] byte hNOAHlink, [InAttribute()] MemoryType MemType, [InAttribute()] int Circular, [InAttribute()] int DMA_Access, [InAttribute()] int Size);

        /// <summary>
        /// The text is marshaled as a BSTR; no link handle is needed.
        /// </summary>
        [DispIdAttribute(29)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void WriteToLog([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string bstr);
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees the
    /// sink only through the _IPWMEvents interface it implements.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _IPWMEvents_SinkHelper : _IPWMEvents
    {
        
        /// <summary>
        /// Each delegate field is public and starts null. The matching event method calls it only
        /// when it is set, so an event that arrives with no handler is dropped without error. A
        /// plain assignment to a field replaces any earlier handler instead of adding to it.
        /// </summary>
        public _IPWMEvents_OnChannelErrorEventHandler m_OnChannelErrorDelegate;
        
        public _IPWMEvents_OnUserEventEventHandler m_OnUserEventDelegate;
        
        public _IPWMEvents_OnPowerOffEventHandler m_OnPowerOffDelegate;
        
        public _IPWMEvents_OnBatteryStatusEventHandler m_OnBatteryStatusDelegate;
        
        public _IPWMEvents_OnSysErrorEventHandler m_OnSysErrorDelegate;
        
        /// <summary>
        /// Public, so code outside the class can store an int with the sink and read it back; the
        /// constructor starts it at 0.
        /// </summary>
        public int m_dwCookie;
        
        public void OnChannelError(int hr, string message)
        {
            if (this.m_OnChannelErrorDelegate != null)
            {
                this.m_OnChannelErrorDelegate(hr, message);
            }
        }
        
        public void OnUserEvent(byte senderTask, int param1, int param2, int param3, int param4)
        {
            if (this.m_OnUserEventDelegate != null)
            {
                this.m_OnUserEventDelegate(senderTask, param1, param2, param3, param4);
            }
        }
        
        public void OnPowerOff(PowerOffSource source)
        {
            if (this.m_OnPowerOffDelegate != null)
            {
                this.m_OnPowerOffDelegate(source);
            }
        }
        
        public void OnBatteryStatus(int batteryLow, int reminderMinutes, int showMessageBox, string message)
        {
            if (this.m_OnBatteryStatusDelegate != null)
            {
                this.m_OnBatteryStatusDelegate(batteryLow, reminderMinutes, showMessageBox, message);
            }
        }
        
        public void OnSysError(NOAHlinkEvents sysEvent, int location, string eventString)
        {
            if (this.m_OnSysErrorDelegate != null)
            {
                this.m_OnSysErrorDelegate(sysEvent, location, eventString);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. These assignments restate the
        /// default values the runtime already gives the fields.
        /// </summary>
        internal _IPWMEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnChannelErrorDelegate = null;
            this.m_OnUserEventDelegate = null;
            this.m_OnPowerOffDelegate = null;
            this.m_OnBatteryStatusDelegate = null;
            this.m_OnSysErrorDelegate = null;
        }
    }
    
    /// <summary>
    /// Values 0 to 2 set pin 3 and values 3 to 5 set pin 4, in the same low, high, data-input
    /// order. A pin 4 value is therefore the pin 3 value plus 3, so Pin4HighLevel is 1 + 3 = 4.
    /// SetIOSpecification takes one IOState per call.
    /// </summary>
    public enum IOState
    {
        
        Pin3LowLevel = 0,
        
        Pin3HighLevel = 1,
        
        Pin3DataInput = 2,
        
        Pin4LowLevel = 3,
        
        Pin4HighLevel = 4,
        
        Pin4DataInput = 5,
    }
    
    /// <summary>
    /// Passed as Trans to SetClockSpecification together with a PIN; 0 names the low-to-high
    /// transition and 1 the high-to-low one.
    /// </summary>
    public enum CLOCK_TYPE
    {
        
        CLK_LH_TRANS = 0,
        
        CLK_HL_TRANS = 1,
    }
    
    /// <summary>
    /// Passed as Termination to SetClockSpecification; only the values 0 and 1 are declared.
    /// </summary>
    public enum CLOCK_TERMINATION
    {
        
        EVEN = 0,
        
        ODD = 1,
    }
}
#pragma warning restore 1591
