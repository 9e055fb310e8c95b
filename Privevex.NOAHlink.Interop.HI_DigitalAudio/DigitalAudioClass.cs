/*
 * Exposes a COM class to managed code. Every method and event is declared extern with
 * InternalCall, so none has a managed body; the runtime forwards each call to the COM object
 * registered under the Guid and converts the arguments as declared. Login is the only method that
 * takes hNOAHlink by reference, so it is the only one that can set it. Most other methods read it
 * by value as their first argument, up to Logout. Events come from the _IDigitalAudioEvents source
 * interface named in ComSourceInterfaces.
 */
namespace Privevex.NOAHlink.Interop.HI_DigitalAudio
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// ClassInterfaceType.None means no extra class interface is generated, so callers reach the
  /// object through the interfaces it implements. ComSourceInterfaces takes a null-separated list
  /// of interface names, which is why the string ends in null characters.
  /// </summary>
  [ComImport, Guid("A8784DF9-1935-4E7D-9987-07A587EC0060"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Privevex.NOAHlink.Interop.HI_DigitalAudio._IDigitalAudioEvents\0\0")]
  public class DigitalAudioClass : IDigitalAudio, HI_DigitalAudio.DigitalAudio, _IDigitalAudioEvents_Event
  {
    // Methods
    [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AllocateInputBuffer([In] byte hNOAHlink, [In] int NoOfWords);
    /// <summary>
    /// Only this method and GetErrorString return a value; every other result comes back through
    /// out or ref parameters.
    /// </summary>
    [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int AllocateMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Circular, [In] int DMA_Access, [In] int Size);
    /// <summary>
    /// Takes no hNOAHlink, unlike most methods here.
    /// </summary>
    [DispId(0x14), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Delay([In] int millisec);
    /// <summary>
    /// Data is passed by reference, so after the call the caller's variable may point to an array
    /// the COM side put there. ReplyData is out, so the caller gets a new array. MultiCmdID is a
    /// byte here, which limits it to 0–255.
    /// </summary>
    [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DownloadAndExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, [In] int MemBlockPointer, [In] int SizeOfMemBlock, [In, Out] ref byte[] Data, out byte[] ReplyData);
    /// <summary>
    /// psaData is ref, so the array goes in and the caller's variable may point to a different
    /// array on return.
    /// </summary>
    [DispId(0x1e), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void DownloadMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Address, [In, Out] ref byte[] psaData);
    /// <summary>
    /// EnableVBatt is an int, not a bool, and is passed to the COM method unchanged. The same holds
    /// for EnableIO and EnablePVol below.
    /// </summary>
    [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void EnableBattVoltage([In] byte hNOAHlink, [In] int EnableVBatt);
    [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void EnableIO([In] byte hNOAHlink, [In] int EnableIO);
    [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void EnableProgVoltage([In] byte hNOAHlink, [In] int EnablePVol);
    /// <summary>
    /// psaData is out, so any array the caller already held in that variable is not sent and is
    /// replaced.
    /// </summary>
    [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void EndMultiCmd([In] byte hNOAHlink, [In] int ExecuteAtOnce, out byte[] psaData);
    /// <summary>
    /// The ID is a byte here, while BeginMultiCmd takes it as an int.
    /// </summary>
    [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, out byte[] psaData);
    /// <summary>
    /// All seven counts come back through out parameters. Unlike AllocateMemory, this method takes
    /// no hNOAHlink.
    /// </summary>
    [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetFreeMem(out int Free32WordBlocks, out int Free128WordBlocks, out int Free512WordBlocks, out int Free2048WordBlocks, out int LargestFreeXBlock, out int LargestFreeYBlock, out int LargestFreePBlock);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
    public virtual extern void GetInputBuffer([In] byte hNOAHlink, out byte[] psaData);
    /// <summary>
    /// Both pin readings are returned as out bytes.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
    public virtual extern void GetInputDataLines([In] byte hNOAHlink, out byte PIN3, out byte PIN4);
    /// <summary>
    /// P_StartAddress, EntryPointOffset and hNOAHlink are ref. Their current values go to the COM
    /// method, and whatever it leaves in them is copied back to the caller.
    /// </summary>
    [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Login([In] MPEG_Options Option, [In] int Resampling, [In] int Override, [In] SIDE SIDE, [In] int ReuseCodeSegment, [In, Out] ref int P_StartAddress, [In, Out] ref int EntryPointOffset, [In, Out] ref byte hNOAHlink);
    [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Logout([In] byte hNOAHlink);
    /// <summary>
    /// NumberOfControlData is passed separately from the array, and nothing here compares it with
    /// ControlData.Length.
    /// </summary>
    [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SendControlData([In] byte hNOAHlink, [In] int EventID, [In] int NumberOfControlData, [In, Out] ref byte[] ControlData);
    /// <summary>
    /// Besides the ref data array, the call returns the player state, the free buffer words and the
    /// decoded byte count through out parameters.
    /// </summary>
    [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SendPlayerPackage([In] byte hNOAHlink, [In, Out] ref byte[] psaData, out PLAYER_STATE CurrentState, out int BufferFreeWords, out int BytesDecoded);
    /// <summary>
    /// Takes only a byte EventID and no hNOAHlink, while SendControlData takes its EventID as an
    /// int.
    /// </summary>
    [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SendUserEvent([In] byte EventID);
    [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetBattVoltage([In] byte hNOAHlink, [In] VBATT Voltage);
    /// <summary>
    /// Uses the CLOCK_TYPE and CLOCK_TERMINATION enums declared in this namespace.
    /// </summary>
    [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetClockSpecification([In] byte hNOAHlink, [In] PIN PIN, [In] CLOCK_TYPE Trans, [In] CLOCK_TERMINATION Termination);
    [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetIOSpecification([In] byte hNOAHlink, [In] IOState State, [In] LevelSelect LSelect, [In] Pull PSelect);
    [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetOutputDataLines([In] byte hNOAHlink, [In] PIN PIN, [In] LEVEL LEVEL);
    [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetOutputVoltage([In] byte hNOAHlink, [In] byte VOutput);
    [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetProgVoltage([In] byte hNOAHlink, [In] byte ProgVoltage);
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetupDigitalAudio([In] byte hNOAHlink, [In] PIN DataPin, [In] int NumberOfms);
    [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void StartStopDigitalAudio([In] byte hNOAHlink, [In] STARTSTOP protocol, [In] int EventID);
    /// <summary>
    /// The managed string is marshaled as a BSTR.
    /// </summary>
    [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void WriteToLog([In, MarshalAs(UnmanagedType.BStr)] string bstr);
    /// <summary>
    /// Takes its ID as an int and no hNOAHlink, while ExecuteMultiCmd and
    /// DownloadAndExecuteMultiCmd take the ID as a byte.
    /// </summary>
    [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void BeginMultiCmd([In] int MultiCmdID);
    /// <summary>
    /// The left and right channels each get their own volume, input and output. NewState and Mute
    /// are single values for the whole call.
    /// </summary>
    [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetPlayerProperties([In] byte hNOAHlink, [In] int VolumeLeft, [In] PLAYER_INPUT InputLeft, [In] PLAYER_OUTPUT OutputLeft, [In] int VolumeRight, [In] PLAYER_INPUT InputRight, [In] PLAYER_OUTPUT OutputRight, [In] PLAYER_STATE NewState, [In] int Mute);
    /// <summary>
    /// Takes six int timing values: three transmit values, then three receive values.
    /// </summary>
    [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetTiming([In] byte hNOAHlink, [In] int TransTimeUnit, [In] int InitTransTimeOut, [In] int TransmitTimeout, [In] int RecieveTimeUnit, [In] int RecieveInitTimeOut, [In] int RecieveTimeout);
    /// <summary>
    /// The marshaler converts the BSTR that the COM method returns into a managed string.
    /// </summary>
    [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetErrorString([In] int hr);
    // Events
    [method: MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern event _IDigitalAudioEvents_OnChannelErrorEventHandler OnChannelError;
    /// <summary>
    /// As with OnChannelError, adding or removing a handler has no managed body; the runtime
    /// connects the handler to the COM object's event source.
    /// </summary>
    [method: MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern event _IDigitalAudioEvents_OnUserEventEventHandler OnUserEvent;
    [method: MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern event _IDigitalAudioEvents_OnPowerOffEventHandler OnPowerOff;
    [method: MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern event _IDigitalAudioEvents_OnBatteryStatusEventHandler OnBatteryStatus;
    [method: MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern event _IDigitalAudioEvents_OnSysErrorEventHandler OnSysError;
  }
}
