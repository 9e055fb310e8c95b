/*
 * Declares the COM interop surface for a NOAHlink connection: two dual interfaces, IGeneral and
 * its extension IGeneral2, and the enums their methods take or return. Login writes a connection
 * byte back through its ref hNOAHlink parameter, and callers pass that byte as the first argument
 * to most later calls. Delay, SendUserEvent, BeginMultiCmd, SendMultiCmdData, GetErrorString,
 * WriteToLog and GetFreeMem take no such byte. No member sets PreserveSig, so a failing HRESULT
 * surfaces as a COMException, and AllocateMemory's int is the native retval. Byte arrays cross the
 * boundary as SAFEARRAYs, which is the COM interop default for arrays.
 */
namespace Privevex.NOAHlink.Interop.HI_General {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Privevex.NOAHlink.Interop.HI_Async;
    
    
    /// <summary>
    /// FDual exposes every member both through the vtable and through IDispatch. Member order is
    /// the vtable slot order and each DispId is the dispatch number, so reordering, inserting or
    /// renumbering members sends calls to the wrong native method. The Guid must match the
    /// interface id the registered server implements.
    /// </summary>
    [ComImport()]
    [Guid("4654568C-63F4-11D5-9D21-00D0B76688DD")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IGeneral {
        
        /// <summary>
        /// P_StartAddress, EntryPointOffset and hNOAHlink are [In, Out], so their incoming values
        /// are sent and the caller's variables hold the server's values after the call. hNOAHlink
        /// is the only parameter in these interfaces through which a connection byte is produced;
        /// every other method takes it as [In].
        /// </summary>
        [DispId(1)]
        void Login([In()] MPEG_Options Option, [In()] int Resampling, [In()] int Override, [In()] SIDE SIDE, [In(), MarshalAs(UnmanagedType.BStr)] string P_MemoryFileName, [In(), MarshalAs(UnmanagedType.BStr)] string X_MemoryFileName, [In(), MarshalAs(UnmanagedType.BStr)] string Y_MemoryFileName, [In(), MarshalAs(UnmanagedType.BStr)] string SpecificTaskName, [In(), Out()] ref int P_StartAddress, [In(), Out()] ref int EntryPointOffset, [In(), Out()] ref byte hNOAHlink);
        
        [DispId(2)]
        void Logout([In()] byte hNOAHlink);
        
        [DispId(3)]
        void SetBattVoltage([In()] byte hNOAHlink, [In()] VBATT Voltage);
        
        [DispId(4)]
        void EnableBattVoltage([In()] byte hNOAHlink, [In()] int EnableVBatt);
        
        [DispId(5)]
        void SetOutputVoltage([In()] byte hNOAHlink, [In()] byte VOutput);
        
        [DispId(6)]
        void SetProgVoltage([In()] byte hNOAHlink, [In()] byte ProgVoltage);
        
        [DispId(7)]
        void EnableProgVoltage([In()] byte hNOAHlink, [In()] int EnablePVol);
        
        [DispId(8)]
        void SetIOSpecification([In()] byte hNOAHlink, [In()] IOState State, [In()] LevelSelect LSelect, [In()] Pull PSelect);
        
        [DispId(9)]
        void SetClockSpecification([In()] byte hNOAHlink, [In()] PIN PIN, [In()] CLOCK_TYPE Trans, [In()] CLOCK_TERMINATION Termination);
        
        [DispId(10)]
        void GetInputDataLines([In()] byte hNOAHlink, out byte PIN3, out byte PIN4);
        
        [DispId(11)]
        void SetOutputDataLines([In()] byte hNOAHlink, [In()] PIN PIN, [In()] LEVEL LEVEL);
        
        [DispId(12)]
        void EnableIO([In()] byte hNOAHlink, [In()] int EnableIO);
        
        [DispId(13)]
        void AllocateInputBuffer([In()] byte hNOAHlink, [In()] int NoOfWords);
        
        /// <summary>
        /// psaData is out, so the array is allocated on the native side and its length is set
        /// there. AllocateInputBuffer sizes the buffer in words, not in array elements.
        /// </summary>
        [DispId(14)]
        void GetInputBuffer([In()] byte hNOAHlink, out byte[] psaData);
        
        /// <summary>
        /// Data is ref [In, Out], so the caller's array reference may be replaced by the one
        /// marshalled back. ReplyData is always a fresh array.
        /// </summary>
        [DispId(15)]
        void DownloadAndExecuteMultiCmd([In()] byte hNOAHlink, [In()] byte MultiCmdID, [In()] int MemBlockPointer, [In()] int SizeOfMemBlock, [In()] [Out()] ref byte[] Data, out byte[] ReplyData);

        [DispId(16)]
        void ExecuteMultiCmd([In()] byte hNOAHlink, [In()] byte MultiCmdID, out byte[] psaData);

        [DispId(17)]
        void Delay([In()] int millisec);
        
        [DispId(18)]
        void SendUserEvent([In()] byte EventID);

        /// <summary>
        /// BeginMultiCmd and SendMultiCmdData take no connection byte, whereas EndMultiCmd takes
        /// one along with ExecuteAtOnce. EndMultiCmd returns its reply through psaData.
        /// </summary>
        [DispId(19)]
        void BeginMultiCmd([In()] int MultiCmdID);

        [DispId(20)]
        void EndMultiCmd([In()] byte hNOAHlink, [In()] int ExecuteAtOnce, out byte[] psaData);
        
        [DispId(21)]
        void SendMultiCmdData([In(), Out()] ref byte[] psaData);
        
        [DispId(22)]
        void SendUserMsg([In()] byte hNOAHlink, [In()] byte ReceiverID, [In(), Out()] ref byte[] psaCommand, out byte[] psaReply);

        /// <summary>
        /// hr is an int, the same type as COMException.HResult, which is how failures of the other
        /// members surface. pVal is ref [In, Out], so it must be a definitely assigned variable;
        /// the text is read from it after the call.
        /// </summary>
        [DispId(23)]
        void GetErrorString([In()] int hr, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string pVal);
        
        /// <summary>
        /// MailID is [In, Out]; the caller reads the id from its variable once the call returns.
        /// </summary>
        [DispId(24)]
        void GetTaskMailboxID([In()] byte hNOAHlink, [In(), MarshalAs(UnmanagedType.BStr)] string MailboxName, [In(), Out()] ref byte MailID);
        
        /// <summary>
        /// psaData goes in as ref; CurrentState, BufferFreeWords and BytesDecoded come back as out
        /// values from the same call.
        /// </summary>
        [DispId(25)]
        void SendPlayerPackage([In()] byte hNOAHlink, [In(), Out()] ref byte[] psaData, out PLAYER_STATE CurrentState, out int BufferFreeWords, out int BytesDecoded);
        
        /// <summary>
        /// Volume, input and output are given separately for the left and right channel. NewState
        /// and Mute apply to the whole player in one call.
        /// </summary>
        [DispId(26)]
        void SetPlayerProperties([In()] byte hNOAHlink, [In()] int VolumeLeft, [In()] PLAYER_INPUT InputLeft, [In()] PLAYER_OUTPUT OutputLeft, [In()] int VolumeRight, [In()] PLAYER_INPUT InputRight, [In()] PLAYER_OUTPUT OutputRight, [In()] PLAYER_STATE NewState, [In()] int Mute);
        
        [DispId(27)]
        void SetTiming([In()] byte hNOAHlink, [In()] int TransTimeUnit, [In()] int InitTransTimeOut, [In()] int TransmitTimeout, [In()] int RecieveTimeUnit, [In()] int RecieveInitTimeOut, [In()] int RecieveTimeout);
        
        [DispId(28)]
        void SetupChannel([In()] byte hNOAHlink, [In()] byte MessageID, [In()] byte SIDE);
        
        /// <summary>
        /// Because PreserveSig is not set, the int returned here is the native method's retval
        /// argument and not its HRESULT.
        /// </summary>
        [DispId(29)]
        int AllocateMemory([In()] byte hNOAHlink, [In()] MemoryType MemType, [In()] int Circular, [In()] int DMA_Access, [In()] int Size);
        
        [DispId(30)]
        void WriteToLog([In(), MarshalAs(UnmanagedType.BStr)] string bstr);
    }
    
    /// <summary>
    /// Repeats every IGeneral member in the same order and with the same DispIds 1 to 30, because a
    /// ComImport interface's vtable is built only from the members it declares itself. Dropping the
    /// copies would shift the additions onto the base interface's slots. The additions are
    /// LogoutQuiet, DownloadMemory and GetFreeMem, with DispIds 31, 34 and 35.
    /// </summary>
    [ComImport()]
    [Guid("F0D387F0-7CFD-4DE0-B8AF-42AF14B317BF")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IGeneral2 : IGeneral {
        
        [DispId(1)]
        void Login([In()] MPEG_Options Option, [In()] int Resampling, [In()] int Override, [In()] SIDE SIDE, [In(), MarshalAs(UnmanagedType.BStr)] string P_MemoryFileName, [In(), MarshalAs(UnmanagedType.BStr)] string X_MemoryFileName, [In(), MarshalAs(UnmanagedType.BStr)] string Y_MemoryFileName, [In(), MarshalAs(UnmanagedType.BStr)] string SpecificTaskName, [In(), Out()] ref int P_StartAddress, [In(), Out()] ref int EntryPointOffset, [In(), Out()] ref byte hNOAHlink);
        
        [DispId(2)]
        void Logout([In()] byte hNOAHlink);
        
        [DispId(3)]
        void SetBattVoltage([In()] byte hNOAHlink, [In()] VBATT Voltage);
        
        [DispId(4)]
        void EnableBattVoltage([In()] byte hNOAHlink, [In()] int EnableVBatt);
        
        [DispId(5)]
        void SetOutputVoltage([In()] byte hNOAHlink, [In()] byte VOutput);
        
        [DispId(6)]
        void SetProgVoltage([In()] byte hNOAHlink, [In()] byte ProgVoltage);
        
        [DispId(7)]
        void EnableProgVoltage([In()] byte hNOAHlink, [In()] int EnablePVol);
        
        [DispId(8)]
        void SetIOSpecification([In()] byte hNOAHlink, [In()] IOState State, [In()] LevelSelect LSelect, [In()] Pull PSelect);
        
        [DispId(9)]
        void SetClockSpecification([In()] byte hNOAHlink, [In()] PIN PIN, [In()] CLOCK_TYPE Trans, [In()] CLOCK_TERMINATION Termination);
        
        [DispId(10)]
        void GetInputDataLines([In()] byte hNOAHlink, out byte PIN3, out byte PIN4);
        
        [DispId(11)]
        void SetOutputDataLines([In()] byte hNOAHlink, [In()] PIN PIN, [In()] LEVEL LEVEL);
        
        [DispId(12)]
        void EnableIO([In()] byte hNOAHlink, [In()] int EnableIO);
        
        [DispId(13)]
        void AllocateInputBuffer([In()] byte hNOAHlink, [In()] int NoOfWords);
        
        [DispId(14)]
        void GetInputBuffer([In()] byte hNOAHlink, out byte[] psaData);
        
        [DispId(15)]
        void DownloadAndExecuteMultiCmd([In()] byte hNOAHlink, [In()] byte MultiCmdID, [In()] int MemBlockPointer, [In()] int SizeOfMemBlock, [In()] [Out()] ref byte[] Data, out byte[] ReplyData);

        [DispId(16)]
        void ExecuteMultiCmd([In()] byte hNOAHlink, [In()] byte MultiCmdID, out byte[] psaData);

        [DispId(17)]
        void Delay([In()] int millisec);
        
        [DispId(18)]
        void SendUserEvent([In()] byte EventID);

        [DispId(19)]
        void BeginMultiCmd([In()] int MultiCmdID);

        [DispId(20)]
        void EndMultiCmd([In()] byte hNOAHlink, [In()] int ExecuteAtOnce, out byte[] psaData);
        
        [DispId(21)]
        void SendMultiCmdData([In(), Out()] ref byte[] psaData);
        
        [DispId(22)]
        void SendUserMsg([In()] byte hNOAHlink, [In()] byte ReceiverID, [In(), Out()] ref byte[] psaCommand, out byte[] psaReply);

        [DispId(23)]
        void GetErrorString([In()] int hr, [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string pVal);
        
        [DispId(24)]
        void GetTaskMailboxID([In()] byte hNOAHlink, [In(), MarshalAs(UnmanagedType.BStr)] string MailboxName, [In(), Out()] ref byte MailID);
        
        [DispId(25)]
        void SendPlayerPackage([In()] byte hNOAHlink, [In(), Out()] ref byte[] psaData, out PLAYER_STATE CurrentState, out int BufferFreeWords, out int BytesDecoded);
        
        [DispId(26)]
        void SetPlayerProperties([In()] byte hNOAHlink, [In()] int VolumeLeft, [In()] PLAYER_INPUT InputLeft, [In()] PLAYER_OUTPUT OutputLeft, [In()] int VolumeRight, [In()] PLAYER_INPUT InputRight, [In()] PLAYER_OUTPUT OutputRight, [In()] PLAYER_STATE NewState, [In()] int Mute);
        
        [DispId(27)]
        void SetTiming([In()] byte hNOAHlink, [In()] int TransTimeUnit, [In()] int InitTransTimeOut, [In()] int TransmitTimeout, [In()] int RecieveTimeUnit, [In()] int RecieveInitTimeOut, [In()] int RecieveTimeout);
        
        [DispId(28)]
        void SetupChannel([In()] byte hNOAHlink, [In()] byte MessageID, [In()] byte SIDE);
        
        [DispId(29)]
        int AllocateMemory([In()] byte hNOAHlink, [In()] MemoryType MemType, [In()] int Circular, [In()] int DMA_Access, [In()] int Size);
        
        [DispId(30)]
        void WriteToLog([In(), MarshalAs(UnmanagedType.BStr)] string bstr);

        [DispId(31)]
        void LogoutQuiet([In()] byte hNOAHlink);
        
        /// <summary>
        /// psaData is ref [In, Out], so the array reference may be replaced on return. MemType
        /// selects the memory space, and Address, Checksum and Password are passed as plain ints.
        /// </summary>
        [DispId(34)]
        void DownloadMemory([In()] byte hNOAHlink, [In()] MemoryType MemType, [In()] int Address, [In()] int Checksum, [In(), Out()] ref byte[] psaData, [In()] int Password);
        
        /// <summary>
        /// Takes no connection byte and returns all seven values through out parameters in one
        /// call.
        /// </summary>
        [DispId(35)]
        void GetFreeMem(out int Free32WordBlocks, out int Free128WordBlocks, out int Free512WordBlocks, out int Free2048WordBlocks, out int LargestFreeXBlock, out int LargestFreeYBlock, out int LargestFreePBlock);
    }
    
    public enum PowerOffSource {
        
        ByPowerKeyPressed = 0,
        
        ByIdleTimeElapsed = 1,
        
        BySystemPowerOffCalled = 2,
        
        ByInsertedInCharger = 3,
    }
    
    /// <summary>
    /// Each value names a pin and a setting together: 0 to 2 belong to pin 3 and 3 to 5 to pin 4,
    /// so one value addresses a single pin. Subtracting 3 from a pin-4 value gives the matching
    /// pin-3 setting, for example Pin4HighLevel 4 - 3 = 1 = Pin3HighLevel. This numbering differs
    /// from PIN, where PIN3 is 0 and PIN4 is 1.
    /// </summary>
    public enum IOState {
        
        Pin3LowLevel = 0,
        
        Pin3HighLevel = 1,
        
        Pin3DataInput = 2,
        
        Pin4LowLevel = 3,
        
        Pin4HighLevel = 4,
        
        Pin4DataInput = 5,
    }
    
    /// <summary>
    /// Passed as LSelect to SetIOSpecification, alongside the IOState and Pull values.
    /// </summary>
    public enum LevelSelect {
        
        OutputVoltage = 0,
        
        GND = 1,
        
        PullUpDownResistor = 2,
        
        AnalogAudio = 3,
    }
    
    /// <summary>
    /// Login's first parameter.
    /// </summary>
    public enum MPEG_Options {
        
        MPEG_None = 0,
        
        MPEG_Layer2 = 1,
        
        MPEG_Layer3 = 2,
    }
    
    /// <summary>
    /// The First/Last pairs split the byte range into contiguous blocks: 0-63, 64-127, 128-159,
    /// 160-239, 240-254 and 255. Every byte value, the type SendUserEvent takes, falls in exactly
    /// one block; for example 200 lies between UserEvent_First 160 and UserEvent_Last 239. Several
    /// names share a value, such as SysEvent_First and SysEvent_Reset at 128, so ToString on such a
    /// value may return either name. Values with no name, such as 7 to 62, format as plain numbers.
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
    /// Used by SetClockSpecification and SetOutputDataLines.
    /// </summary>
    public enum PIN {
        
        PIN3 = 0,
        
        PIN4 = 1,
    }
    
    public enum LEVEL {
        
        LOW_LEVEL = 0,
        
        HIGH_LEVEL = 1,
    }
    
    /// <summary>
    /// Selects the memory space for AllocateMemory and DownloadMemory.
    /// </summary>
    public enum MemoryType {
        
        P_MEMORY = 0,
        
        X_MEMORY = 1,
        
        Y_MEMORY = 2,
        
        Flash_MEMORY = 3,
    }
    
    /// <summary>
    /// Flows both ways: SetPlayerProperties takes it as NewState, and SendPlayerPackage reports it
    /// as CurrentState.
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
    
    /// <summary>
    /// Chosen per channel in SetPlayerProperties through InputLeft and InputRight.
    /// </summary>
    public enum PLAYER_INPUT {
        
        PLAYER_INPUT_MPEG = 0,
        
        PLAYER_INPUT_AUX = 1,
    }
    
    /// <summary>
    /// Chosen per channel in SetPlayerProperties through OutputLeft and OutputRight.
    /// </summary>
    public enum PLAYER_OUTPUT {
        
        PLAYER_OUTPUT_ANALOG = 0,
        
        PLAYER_OUTPUT_DIGITAL = 1,
    }
}
