#pragma warning disable 1591

namespace Privevex.NOAHlink.Interop.HI_Async
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// COM-created class. The extern members have no managed body, so each call goes through COM to
    /// the registered object and is matched by its DispId. Changing a DispId breaks the call. The
    /// source interface list names _IAsyncEvents, with names separated by null characters and
    /// ending in two of them. Device events reach managed code through _IAsyncEvents_Event.
    /// </summary>
    [ComImport()]
    [GuidAttribute("149C0958-4A78-4D99-9A71-5088FDF88D23")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfacesAttribute("Privevex.NOAHlink.Interop.HI_Async._IAsyncEvents\0\0")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class AsyncClass : IAsync, Async, _IAsyncEvents_Event
    {

        /// <summary>
        /// Opens a session. The byte written to hNOAHlink is the handle that the other calls take
        /// as their first argument and that Logout releases, so keep it until Logout.
        /// P_StartAddress and EntryPointOffset are passed by reference, so their values going in
        /// are read and may be changed on return.
        /// </summary>
        [DispIdAttribute(1)]
        public virtual extern void Login([InAttribute()] MPEG_Options Option, [InAttribute()] int Resampling, [InAttribute()] int Override, [InAttribute()] SIDE SIDE, [InAttribute()] int ReuseCodeSegment, [InAttribute()] [OutAttribute()] ref int P_StartAddress, [InAttribute()] [OutAttribute()] ref int EntryPointOffset, [InAttribute()] [OutAttribute()] ref byte hNOAHlink);
        
        /// <summary>
        /// Free memory.
        /// </summary>
        [DispIdAttribute(2)]
        public virtual extern void Logout([InAttribute()] byte hNOAHlink);
        
        /// <summary>
        /// Three modes of operation : TransData, ReceiveData and SendData.
        /// TransData:
        /// The function streams the data out to the output lines and clocks the received data in the input lines.
        /// ReceivData:
        /// The function receives the data without streaming data out.
        /// SendData:
        /// The function streams the data out to the output lines without any input data lines.
        /// </summary>
        [DispIdAttribute(3)]
        public virtual extern void TransceiveData([InAttribute()] byte hNOAHlink, [InAttribute()] int NoOfWordsToStream, [InAttribute()] TransmitType Type, [InAttribute()] int NoOfWordsToReceive, [InAttribute()] byte AppendBuffer, [InAttribute()] [OutAttribute()] ref byte[] psaData);
        
        /// <summary>
        /// Get Protocol setup.
        /// </summary>
        [DispIdAttribute(4)]
        public virtual extern void GetProtocolSetup([InAttribute()] byte hNOAHlink, out PIN InputPin, out PIN OutputPin, out START_BIT StartBitLevel, out byte NumberOfStopBit, out byte NumberOfBlockSizeTX, out byte NumberOfBlockSizeRX);
        
        /// <summary>
        /// This function enables changing of the timing of transmission and reception. All parameters are passed as
        /// multiple of 271.267751479ns base time.
        /// </summary>
        [DispIdAttribute(5)]
        public virtual extern void SetAsyncTiming([InAttribute()] byte hNOAHlink, [InAttribute()] int TransmitFPGAPrescaler, [InAttribute()] int TransmitFPGATiming, [InAttribute()] int Reserved, [InAttribute()] int ReceiveTimer, [InAttribute()] int ReceiveInitial, [InAttribute()] int ReceiveTimeout);
        
        /// <summary>
        /// Get time setup.
        /// </summary>
        [DispIdAttribute(6)]
        public virtual extern void GetAsyncTimingSetup([InAttribute()] byte hNOAHlink, out int TransmitFPGAPrescaler, out int TransmitFPGATiming, out int Reserved, out int ReceiveTimer, out int ReceiveInitial, out int ReceiveTimeout);
        
        /// <summary>
        /// Measurements of pulse width of the specified pin.
        /// </summary>
        [DispIdAttribute(7)]
        public virtual extern void MeasurePulseWidth([InAttribute()] byte hNOAHlink, [InAttribute()] PIN MeasurePin, [InAttribute()] POLARITY POLARITY, [InAttribute()] byte TimeOut, [InAttribute()] int MesureTimeout, out byte[] psaData);
        
        /// <summary>
        /// Setup input and output pins and serial character parameters.
        /// </summary>
        [DispIdAttribute(8)]
        public virtual extern void SetupProtocol([InAttribute()] byte hNOAHlink, [InAttribute()] PIN InputPin, [InAttribute()] PIN OutputPin, [InAttribute()] START_BIT StartBitLevel, [InAttribute()] byte NumberOfStopBit, [InAttribute()] byte NumberOfBlockSizeTX, [InAttribute()] byte NumberOfBlockSizeRX);
        
        /// <summary>
        /// Get description of the error code.
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [DispIdAttribute(9)]
        public virtual extern string GetErrorString([InAttribute()] int hr);
        
        /// <summary>
        /// Set battery voltage.
        /// </summary>
        [DispIdAttribute(10)]
        public virtual extern void SetBattVoltage([InAttribute()] byte hNOAHlink, [InAttribute()] VBATT Voltage);
        
        /// <summary>
        /// Enable battery voltage.
        /// </summary>
        [DispIdAttribute(11)]
        public virtual extern void EnableBattVoltage([InAttribute()] byte hNOAHlink, [InAttribute()] int EnableVBatt);
        
        /// <summary>
        /// Set output voltage.
        /// </summary>
        [DispIdAttribute(12)]
        public virtual extern void SetOutputVoltage([InAttribute()] byte hNOAHlink, [InAttribute()] byte VOutput);
        
        /// <summary>
        /// Set programming voltage.
        /// </summary>
        [DispIdAttribute(13)]
        public virtual extern void SetProgVoltage([InAttribute()] byte hNOAHlink, [InAttribute()] byte ProgVoltage);
        
        /// <summary>
        /// Enables programming voltage.
        /// </summary>
        [DispIdAttribute(14)]
        public virtual extern void EnableProgVoltage([InAttribute()] byte hNOAHlink, [InAttribute()] int EnablePVol);
        
        /// <summary>
        /// Set all IO lines to either a specific output or input mode.
        /// </summary>
        [DispIdAttribute(15)]
        public virtual extern void SetIOSpecification([InAttribute()] byte hNOAHlink, [InAttribute()] IOState State, [InAttribute()] LevelSelect LSelect, [InAttribute()] Pull PSelect);
        
        /// <summary>
        /// Set clock specification.
        /// </summary>
        [DispIdAttribute(16)]
        public virtual extern void SetClockSpecification([InAttribute()] byte hNOAHlink, [InAttribute()] PIN PIN, [InAttribute()] CLOCK_TYPE Trans, [InAttribute()] CLOCK_TERMINATION Termination);
        
        /// <summary>
        /// Get the state of the input data lines.
        /// </summary>
        [DispIdAttribute(17)]
        public virtual extern void GetInputDataLines([InAttribute()] byte hNOAHlink, out byte PIN3, out byte PIN4);
        
        /// <summary>
        /// Set the state of PIN 3 or 4.
        /// </summary>
        [DispIdAttribute(18)]
        public virtual extern void SetOutputDataLines([InAttribute()] byte hNOAHlink, [InAttribute()] PIN PIN, [InAttribute()] LEVEL LEVEL);
        
        /// <summary>
        /// Enable IO.
        /// </summary>
        [DispIdAttribute(19)]
        public virtual extern void EnableIO([InAttribute()] byte hNOAHlink, [InAttribute()] int EnableIO);
        
        /// <summary>
        /// Allocate the size of the input buffer.
        /// </summary>
        [DispIdAttribute(20)]
        public virtual extern void AllocateInputBuffer([InAttribute()] byte hNOAHlink, [InAttribute()] int NoOfWords);
        
        /// <summary>
        /// Get the input buffer.
        /// </summary>
        [DispIdAttribute(21)]
        public virtual extern void GetInputBuffer([InAttribute()] byte hNOAHlink, out byte[] psaData);
        
        /// <summary>
        /// Allow the user to specify delays in the execution of the program.
        /// </summary>
        [DispIdAttribute(22)]
        public virtual extern void SetTiming([InAttribute()] byte hNOAHlink, [InAttribute()] int TransTimeUnit, [InAttribute()] int InitTransTimeOut, [InAttribute()] int TransmitTimeout, [InAttribute()] int RecieveTimeUnit, [InAttribute()] int RecieveInitTimeOut, [InAttribute()] int RecieveTimeout);
        
        /// <summary>
        /// Execute one of the predefined multicommands which are located in a 4kByte Data Memory.
        /// </summary>
        [DispIdAttribute(23)]
        public virtual extern void ExecuteMultiCmd([InAttribute()] byte hNOAHlink, [InAttribute()] byte MultiCmdID, out byte[] psaData);
        
        /// <summary>
        /// Hold the procedure thread for the specified number of milliseconds. 1 count is about 1ms.
        /// </summary>
        [DispIdAttribute(24)]
        public virtual extern void Delay([InAttribute()] int millisec);
        
        /// <summary>
        /// Send a pre-defined event to NOAHlinks event handler.
        /// </summary>
        [DispIdAttribute(25)]
        public virtual extern void SendUserEvent([InAttribute()] byte EventID);
        
        /// <summary>
        /// Insert multicommand ID.
        /// </summary>
        [DispIdAttribute(26)]
        public virtual extern void BeginMultiCmd([InAttribute()] int MultiCmdID);
        
        /// <summary>
        /// Signal the device, that this is the end of the multicommand.
        /// </summary>
        [DispIdAttribute(27)]
        public virtual extern void EndMultiCmd([InAttribute()] byte hNOAHlink, [InAttribute()] int ExecuteAtOnce, out byte[] psaData);
        
        /// <summary>
        /// This function add a data package, which should be played in order to control an external MPEG layer 2 decoder chip.
        /// According to the standard ISO-IEC 11172-3 chapter "2.4.3.1 Frame Layout".
        /// </summary>
        [DispIdAttribute(28)]
        public virtual extern void SendPlayerPackage([InAttribute()] byte hNOAHlink, [InAttribute()] [OutAttribute()] ref byte[] psaData, out PLAYER_STATE CurrentState, out int BufferFreeWords, out int BytesDecoded);
        
        /// <summary>
        /// Sets the left and right channels separately, each with its own volume, input and output.
        /// The same call also moves the player to NewState and sets Mute.
        /// </summary>
        [DispIdAttribute(29)]
        public virtual extern void SetPlayerProperties([InAttribute()] byte hNOAHlink, [InAttribute()] int VolumeLeft, [InAttribute()] PLAYER_INPUT InputLeft, [InAttribute()] PLAYER_OUTPUT OutputLeft, [InAttribute()] int VolumeRight, [InAttribute()] PLAYER_INPUT InputRight, [InAttribute()] PLAYER_OUTPUT OutputRight, [InAttribute()] PLAYER_STATE NewState, [InAttribute()] int Mute);
        
        /// <summary>
        /// DATA is passed by reference, so the array given in may be replaced by the one returned.
        /// ReplyData is output only, and any value held before the call is not passed in.
        /// </summary>
        [DispIdAttribute(30)]
        public virtual extern void DownloadAndExecuteMultiCmd([InAttribute()] byte hNOAHlink, [InAttribute()] byte MultiCmdID, [InAttribute()] int MemBlockPointer, [InAttribute()] int SizeOfMemBlock, [InAttribute()] [OutAttribute()] ref byte[] DATA, out byte[] ReplyData);
        
        /// <summary>
        /// Allocate memory for program, data. Parameters are XorY if Pmem.
        /// </summary>
        [DispIdAttribute(31)]
        public virtual extern int AllocateMemory([InAttribute()] byte hNOAHlink, [InAttribute()] MemoryType MemType, [InAttribute()] int Circular, [InAttribute()] int DMA_Access, [InAttribute()] int Size);
        
        /// <summary>
        /// Write text to the log file.
        /// </summary>
        [DispIdAttribute(32)]
        public virtual extern void WriteToLog([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string bstr);
        
        /// <summary>
        /// Set bit order.
        /// </summary>
        [DispIdAttribute(33)]
        public virtual extern void SetBitOrder([InAttribute()] byte hNOAHlink, [InAttribute()] TXBLOCK TXBLOCK, [InAttribute()] RXBLOCK RXBLOCK);
        
        /// <summary>
        /// Download memory (Program or data) into an array.
        /// </summary>
        [DispIdAttribute(34)]
        public virtual extern void DownloadMemory([InAttribute()] byte hNOAHlink, [InAttribute()] MemoryType MemType, [InAttribute()] int Address, [InAttribute()] [OutAttribute()] ref byte[] psaData);
        
        /// <summary>
        /// Get the number of free data blocks in on-chip memory. Parameters are XorY if Pmem.
        /// </summary>
        [DispIdAttribute(35)]
        public virtual extern void GetFreeMem(out int Free32WordBlocks, out int Free128WordBlocks, out int Free512WordBlocks, out int Free2048WordBlocks, out int LargestFreeXBlock, out int LargestFreeYBlock, out int LargestFreePBlock);
        
        public virtual extern event _IAsyncEvents_OnChannelErrorEventHandler OnChannelError;
        public virtual extern event _IAsyncEvents_OnUserEventEventHandler OnUserEvent;
        public virtual extern event _IAsyncEvents_OnPowerOffEventHandler OnPowerOff;
        public virtual extern event _IAsyncEvents_OnBatteryStatusEventHandler OnBatteryStatus;
        public virtual extern event _IAsyncEvents_OnSysErrorEventHandler OnSysError;
    }
    
    /// <summary>
    /// Handles IAsyncEvents events from Async objects.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _IAsyncEvents_SinkHelper : _IAsyncEvents
    {
        
        /// <summary>
        /// Starts at 0. It holds whatever connection value the code that registers this sink stores
        /// here.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each delegate field is null until a subscriber is set. While it is null, the matching
        /// event from the device is dropped without notice.
        /// </summary>
        public _IAsyncEvents_OnChannelErrorEventHandler m_OnChannelErrorDelegate;
        
        public _IAsyncEvents_OnUserEventEventHandler m_OnUserEventDelegate;
        
        public _IAsyncEvents_OnPowerOffEventHandler m_OnPowerOffDelegate;

        public _IAsyncEvents_OnBatteryStatusEventHandler m_OnBatteryStatusDelegate;

        public _IAsyncEvents_OnSysErrorEventHandler m_OnSysErrorDelegate;

        /// <summary>
        /// Internal, so only this assembly can create a sink. Every field is set to 0 or null, the
        /// same as its default, so nothing is forwarded until a delegate is assigned.
        /// </summary>
        internal _IAsyncEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnChannelErrorDelegate = null;
            this.m_OnUserEventDelegate = null;
            this.m_OnPowerOffDelegate = null;
            this.m_OnBatteryStatusDelegate = null;
            this.m_OnSysErrorDelegate = null;
        }

        /// <summary>
        /// Called through COM when a channel error is reported. Any exception thrown by the
        /// subscriber is not caught here and goes back to the caller of this sink.
        /// </summary>
        public void OnChannelError(int hr, string message)
        {
            if (this.m_OnChannelErrorDelegate != null)
            {
                this.m_OnChannelErrorDelegate(hr, message);
            }
        }

        /// <summary>
        /// Forwards a user event with all five values in the order received. This is the path by
        /// which an event sent with SendUserEvent would reach subscribers.
        /// </summary>
        public void OnUserEvent(byte senderTask, int param1, int param2, int param3, int param4)
        {
            if (this.m_OnUserEventDelegate != null)
            {
                this.m_OnUserEventDelegate(senderTask, param1, param2, param3, param4);
            }
        }

        /// <summary>
        /// Forwards the power-off notice with its PowerOffSource unchanged. If no handler is set,
        /// the notice is lost.
        /// </summary>
        public void OnPowerOff(PowerOffSource source)
        {
            if (this.m_OnPowerOffDelegate != null)
            {
                this.m_OnPowerOffDelegate(source);
            }
        }

        /// <summary>
        /// Forwards the battery status values and text as received, without checking or converting
        /// them.
        /// </summary>
        public void OnBatteryStatus(int batteryLow, int reminderMinutes, int showMessageBox, string message)
        {
            if (this.m_OnBatteryStatusDelegate != null)
            {
                this.m_OnBatteryStatusDelegate(batteryLow, reminderMinutes, showMessageBox, message);
            }
        }

        /// <summary>
        /// Forwards a system error with its NOAHlinkEvents code, number and text. As with the other
        /// handlers, subscriber exceptions are not caught here.
        /// </summary>
        public void OnSysError(NOAHlinkEvents sysEvent, int location, string eventString)
        {
            if (this.m_OnSysErrorDelegate != null)
            {
                this.m_OnSysErrorDelegate(sysEvent, location, eventString);
            }
        }
    }

    /// <summary>
    /// Enumeration for the protocol setup.
    /// </summary>
    public enum CLOCK_TERMINATION
    {
        
        /// <summary>
        /// Start with even frame.
        /// </summary>
        EVEN = 0,
        
        /// <summary>
        /// Start with odd frame.
        /// </summary>
        ODD = 1,
    }

    /// <summary>
    /// Enumeration for sending transaction.
    /// </summary>
    public enum CLOCK_TYPE
    {
        
        /// <summary>
        /// Clk low to high.
        /// </summary>
        CLK_LH_TRANS = 0,
        
        /// <summary>
        /// Clk high to low.
        /// </summary>
        CLK_HL_TRANS = 1,
    }
}
