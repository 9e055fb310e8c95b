/*
 * Declares the dual COM interface of the digital-audio object, the coclass interface through which
 * managed code creates it and subscribes to its events, and the enums its methods take. Login
 * writes the byte handle hNOAHlink through its ref parameter, and Logout and most other methods
 * take that handle; Delay, SendUserEvent, BeginMultiCmd, GetErrorString, WriteToLog and GetFreeMem
 * take none. No method uses PreserveSig, so a failing HRESULT is thrown as an exception and
 * declared return values are the COM retval.
 */
namespace Privevex.NOAHlink.Interop.HI_DigitalAudio
{
    using System;
    using System.Runtime;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The TypeLibType flags mark this interface dual and dispatchable. Early-bound calls use vtable
    /// slots in declaration order, and late-bound calls use DispIds, so keep both the member order
    /// and the DispIds unchanged.
    /// </summary>
    [Guid("47C7A15C-2F0F-49D1-97E3-9B84102F6C4F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IDigitalAudio
    {
        /// <summary>
        /// The three ref arguments are sent in and read back, so they must hold values before the
        /// call; after it, hNOAHlink is the handle the other methods take.
        /// </summary>
        [DispId(1)]
        void Login([In] MPEG_Options Option, [In] int Resampling, [In] int Override, [In] SIDE SIDE, [In] int ReuseCodeSegment, [In, Out] ref int P_StartAddress, [In, Out] ref int EntryPointOffset, [In, Out] ref byte hNOAHlink);
        
        [DispId(2)]
        void Logout([In] byte hNOAHlink);
        [DispId(3)]
        void SetupDigitalAudio([In] byte hNOAHlink, [In] PIN DataPin, [In] int NumberOfms);
        
        /// <summary>
        /// In a ComImport interface a byte[] parameter marshals as a SAFEARRAY by default; because
        /// this one is ref, the caller's variable may refer to a different array after the call.
        /// </summary>
        [DispId(4)]
        void SendControlData([In] byte hNOAHlink, [In] int EventID, [In] int NumberOfControlData, [In, Out] ref byte[] ControlData);
        
        [DispId(5)]
        void StartStopDigitalAudio([In] byte hNOAHlink, [In] STARTSTOP protocol, [In] int EventID);
        
        [DispId(6)]
        void SetBattVoltage([In] byte hNOAHlink, [In] VBATT Voltage);
        
        [DispId(7)]
        void EnableBattVoltage([In] byte hNOAHlink, [In] int EnableVBatt);
        
        [DispId(8)]
        void SetOutputVoltage([In] byte hNOAHlink, [In] byte VOutput);
        
        [DispId(9)]
        void SetProgVoltage([In] byte hNOAHlink, [In] byte ProgVoltage);
        
        [DispId(10)]
        void EnableProgVoltage([In] byte hNOAHlink, [In] int EnablePVol);
        
        [DispId(11)]
        void SetIOSpecification([In] byte hNOAHlink, [In] IOState State, [In] LevelSelect LSelect, [In] Pull PSelect);
        
        [DispId(12)]
        void SetClockSpecification([In] byte hNOAHlink, [In] PIN PIN, [In] CLOCK_TYPE Trans, [In] CLOCK_TERMINATION Termination);
        
        /// <summary>
        /// Reads both input pins in one call, one byte per pin, where SetOutputDataLines writes a
        /// single pin chosen by PIN.
        /// </summary>
        [DispId(13)]
        void GetInputDataLines([In] byte hNOAHlink, out byte PIN3, out byte PIN4);
        
        [DispId(14)]
        void SetOutputDataLines([In] byte hNOAHlink, [In] PIN PIN, [In] LEVEL LEVEL);
        
        [DispId(15)]
        void EnableIO([In] byte hNOAHlink, [In] int EnableIO);
        
        [DispId(16)]
        void AllocateInputBuffer([In] byte hNOAHlink, [In] int NoOfWords);
        
        [DispId(17)]
        void GetInputBuffer([In] byte hNOAHlink, out byte[] psaData);
        
        /// <summary>
        /// All six timing values are plain ints sent as they are, in this order: three for
        /// transmit, then three for receive.
        /// </summary>
        [DispId(18)]
        void SetTiming([In] byte hNOAHlink, [In] int TransTimeUnit, [In] int InitTransTimeOut, [In] int TransmitTimeout, [In] int RecieveTimeUnit, [In] int RecieveInitTimeOut, [In] int RecieveTimeout);
        
        [DispId(19)]
        void ExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, out byte[] psaData);
        
        [DispId(20)]
        void Delay([In] int millisec);
        
        [DispId(21)]
        void SendUserEvent([In] byte EventID);
        
        /// <summary>
        /// Takes the ID as an int and no handle, while ExecuteMultiCmd takes it as a byte with a
        /// handle, and EndMultiCmd takes the handle and returns data.
        /// </summary>
        [DispId(22)]
        void BeginMultiCmd([In] int MultiCmdID);
        
        [DispId(23)]
        void EndMultiCmd([In] byte hNOAHlink, [In] int ExecuteAtOnce, out byte[] psaData);
        
        /// <summary>
        /// The BSTR result arrives as a managed string; hr can be the value OnChannelError reports.
        /// </summary>
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorString([In] int hr);
        
        /// <summary>
        /// Besides sending psaData, the call reports three outputs: the player's current state, its
        /// free buffer words and the bytes decoded.
        /// </summary>
        [DispId(25)]
        void SendPlayerPackage([In] byte hNOAHlink, [In, Out] ref byte[] psaData, out PLAYER_STATE CurrentState, out int BufferFreeWords, out int BytesDecoded);
        
        [DispId(26)]
        void SetPlayerProperties([In] byte hNOAHlink, [In] int VolumeLeft, [In] PLAYER_INPUT InputLeft, [In] PLAYER_OUTPUT OutputLeft, [In] int VolumeRight, [In] PLAYER_INPUT InputRight, [In] PLAYER_OUTPUT OutputRight, [In] PLAYER_STATE NewState, [In] int Mute);
        
        [DispId(27)]
        void DownloadAndExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, [In] int MemBlockPointer, [In] int SizeOfMemBlock, [In, Out] ref byte[] Data, out byte[] ReplyData);
        
        /// <summary>
        /// The int result is the COM retval, since no PreserveSig is applied.
        /// </summary>
        [DispId(28)]
        int AllocateMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Circular, [In] int DMA_Access, [In] int Size);
        
        [DispId(29)]
        void WriteToLog([In, MarshalAs(UnmanagedType.BStr)] string bstr);
        
        [DispId(30)]
        void DownloadMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Address, [In, Out] ref byte[] psaData);
        
        /// <summary>
        /// Reports free memory with no handle argument, as seven out values: four counts of free
        /// blocks by size and the largest free X, Y and P blocks.
        /// </summary>
        [DispId(31)]
        void GetFreeMem(out int Free32WordBlocks, out int Free128WordBlocks, out int Free512WordBlocks, out int Free2048WordBlocks, out int LargestFreeXBlock, out int LargestFreeYBlock, out int LargestFreePBlock);
    }
    
    /// <summary>
    /// Coclass interface: new DigitalAudio() creates a DigitalAudioClass through COM.
    /// </summary>
    [Guid("47C7A15C-2F0F-49D1-97E3-9B84102F6C4F")]
    [ComImport()]
    [CoClass(typeof(DigitalAudioClass))]
    public interface DigitalAudio : IDigitalAudio, _IDigitalAudioEvents_Event
    {
    }
    
    /// <summary>
    /// Passed to Login; like every enum here, its values cross COM as 32-bit integers and must keep
    /// the numbers the type library uses.
    /// </summary>
    public enum MPEG_Options
    {
        
        MPEG_None = 0,
        
        MPEG_Layer2 = 1,
        
        MPEG_Layer3 = 2,
    }

    /// <summary>
    /// Each value names a pin and a state together: 0–2 set pin 3 and 3–5 set pin 4.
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
    
    public enum LevelSelect
    {
        
        OutputVoltage = 0,
        
        GND = 1,
        
        PullUpDownResistor = 2,
        
        AnalogAudio = 3,
    }
    
    public enum Pull
    {
        
        PullUpVo500 = 0,
        
        PullUpVo1k = 1,
        
        PullUpVo3k = 2,
        
        PullUpVo10k = 3,
        
        PullDownGND500 = 4,
        
        PullDownGND10k = 5,
        
        PullDownGND20 = 6,
        
        HighImpedance = 7,
    }
    
    public enum SIDE
    {

        LEFT_SIDE = 0,
        
        RIGHT_SIDE = 1,
    }
    
    /// <summary>
    /// Taken by SetupDigitalAudio, SetClockSpecification and SetOutputDataLines to choose one of
    /// the two pins.
    /// </summary>
    public enum PIN
    {
        
        PIN3 = 0,
        
        PIN4 = 1,
    }

    public enum LEVEL
    {
        
        LOW_LEVEL = 0,
        
        HIGH_LEVEL = 1,
    }
    
    public enum STARTSTOP
    {
        
        STOP_DIGITAL_AUDIO = 0,
        
        START_DIGITAL_AUDIO = 1,
    }
    
    public enum VBATT
    {
        
        VBATT_1_35 = 0,
        
        VBATT_2_40 = 1,
    }
    
    public enum PLAYER_INPUT
    {
        
        PLAYER_INPUT_MPEG = 0,
        
        PLAYER_INPUT_AUX = 1,
    }
    
    public enum PLAYER_OUTPUT
    {
        
        PLAYER_OUTPUT_ANALOG = 0,
        
        PLAYER_OUTPUT_DIGITAL = 1,
    }
    
    /// <summary>
    /// Used both ways: SetPlayerProperties takes it as NewState and SendPlayerPackage returns it as
    /// CurrentState.
    /// </summary>
    public enum PLAYER_STATE
    {
        
        PLAYER_STATE_STOP = 0,
        
        PLAYER_STATE_INIT = 1,
        
        PLAYER_STATE_PAUSE = 2,
        
        PLAYER_STATE_RUN = 3,
        
        PLAYER_STATE_STOP_WHEN_FINISHED = 4,
        
        PLAYER_STATE_UNDERRUN = 5,
        
        PLAYER_STATE_FLUSH = 6,
    }
    
    /// <summary>
    /// Taken by AllocateMemory and DownloadMemory to choose the memory the call works on.
    /// </summary>
    public enum MemoryType
    {
        
        P_MEMORY = 0,
        
        X_MEMORY = 1,
        
        Y_MEMORY = 2,
        
        Flash_MEMORY = 3,
    }
}
