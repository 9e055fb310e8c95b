/*
 * Exposes a COM class to managed code so that calls reach a native device link through
 * runtime-forwarded methods. Because the class is marked ComImport with a Guid and FCanCreate,
 * constructing it creates the COM object, and every member is extern with InternalCall, so no
 * method body runs in managed code. Login writes a byte handle back by reference, and most later
 * calls take that byte as their first argument until it is passed to Logout or LogoutQuiet. Most
 * operations are declared twice: once as public virtual members with DispIds, and again as
 * explicit IGeneral implementations for callers holding an IGeneral reference.
 */
namespace Privevex.NOAHlink.Interop.HI_General
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Privevex.NOAHlink.Interop.HI_Async;

	[ComSourceInterfaces("Privevex.NOAHlink.Interop.HI_General._IGeneralEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("4654568D-63F4-11D5-9D21-00D0B76688DD")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public partial class GeneralClass : IGeneral2, General, _IGeneralEvents_Event, IGeneral
	{
		/// <summary>
		/// Login is the only member that writes hNOAHlink back, because it takes it by reference;
		/// callers keep that byte for the calls below. P_StartAddress and EntryPointOffset are
		/// in/out as well, so values set before the call can be replaced by the COM object. The
		/// four file and task names go in as BSTRs and are not returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Login(
			[In] MPEG_Options Option,
			[In] int Resampling,
			[In] int Override,
			[In] SIDE SIDE,
			[In, MarshalAs(UnmanagedType.BStr)] string P_MemoryFileName,
			[In, MarshalAs(UnmanagedType.BStr)] string X_MemoryFileName,
			[In, MarshalAs(UnmanagedType.BStr)] string Y_MemoryFileName,
			[In, MarshalAs(UnmanagedType.BStr)] string SpecificTaskName,
			[In, Out] ref int P_StartAddress,
			[In, Out] ref int EntryPointOffset,
			[In, Out] ref byte hNOAHlink);
		/// <summary>
		/// The handle is passed by value, so the caller's own byte still holds the old value after
		/// this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void Logout(
			[In] byte hNOAHlink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void SetBattVoltage(
			[In] byte hNOAHlink,
			[In] VBATT Voltage);
		/// <summary>
		/// The flag is a plain int, so any 32-bit value reaches the COM object unchanged; nothing
		/// on the managed side limits it to 0 or 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void EnableBattVoltage(
			[In] byte hNOAHlink,
			[In] int EnableVBatt);
		/// <summary>
		/// VOutput is a raw byte rather than an enum like VBATT, so no named set of values
		/// constrains it here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void SetOutputVoltage(
			[In] byte hNOAHlink,
			[In] byte VOutput);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void SetProgVoltage(
			[In] byte hNOAHlink,
			[In] byte ProgVoltage);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void EnableProgVoltage(
			[In] byte hNOAHlink,
			[In] int EnablePVol);
		/// <summary>
		/// The three enum arguments are sent as their underlying integer values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void SetIOSpecification(
			[In] byte hNOAHlink,
			[In] IOState State,
			[In] LevelSelect LSelect,
			[In] Pull PSelect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void SetClockSpecification(
			[In] byte hNOAHlink,
			[In] PIN PIN,
            [In] CLOCK_TYPE Trans,
			[In] CLOCK_TERMINATION Termination);
		/// <summary>
		/// Both pin values are out parameters, so whatever the caller held before is ignored and
		/// both are assigned by the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void GetInputDataLines(
			[In] byte hNOAHlink,
			out byte PIN3,
			out byte PIN4);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void SetOutputDataLines(
			[In] byte hNOAHlink,
			[In] PIN PIN,
			[In] LEVEL LEVEL);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void EnableIO(
			[In] byte hNOAHlink,
			[In] int EnableIO);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void AllocateInputBuffer(
			[In] byte hNOAHlink,
			[In] int NoOfWords);
		/// <summary>
		/// The returned array is produced by the marshaler, so the caller never supplies a buffer.
		/// With no MarshalAs, byte[] parameters use the COM interop default of a SAFEARRAY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void GetInputBuffer(
			[In] byte hNOAHlink,
			[Out]  out byte[] psaData);

		/// <summary>
		/// Data is passed by reference in both directions, so after the call the caller's variable
		/// may point to a different array than the one passed in. ReplyData is output only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void DownloadAndExecuteMultiCmd(
			[In] byte hNOAHlink,
			[In] byte MultiCmdID,
			[In] int MemBlockPointer,
			[In] int SizeOfMemBlock,
			[In, Out] ref byte[] Data,
			[Out] out byte[] ReplyData);
		/// <summary>
		/// Runs a command by ID without sending any data, unlike DownloadAndExecuteMultiCmd.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void ExecuteMultiCmd(
			[In] byte hNOAHlink,
			[In] byte MultiCmdID,
			[Out] out byte[] psaData);
		/// <summary>
		/// Takes no handle, so it does not depend on a completed Login.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern void Delay(
			[In] int millisec);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void SendUserEvent(
			[In] byte EventID);
		/// <summary>
		/// The ID is an int here but a byte in ExecuteMultiCmd and DownloadAndExecuteMultiCmd. A
		/// value such as 300 can be passed here but cannot be expressed in those two calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern void BeginMultiCmd(
			[In] int MultiCmdID);
		/// <summary>
		/// BeginMultiCmd and SendMultiCmdData carry no handle, so this is the only step of that
		/// sequence that names a device link. ExecuteAtOnce is a plain int flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void EndMultiCmd(
			[In] byte hNOAHlink,
			[In] int ExecuteAtOnce,
			[Out] out byte[] psaData);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void SendMultiCmdData(
			[In, Out] ref byte[] psaData);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern void SendUserMsg(
			[In] byte hNOAHlink,
			[In] byte ReceiverID,
			[In, Out] ref byte[] psaCommand,
			[Out] out byte[] psaReply);
		/// <summary>
		/// Takes an int code. pVal is in/out, so the result is read from the same string variable
		/// the caller passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern void GetErrorString(
			[In] int hr,
			[In, Out, MarshalAs(UnmanagedType.BStr)] ref string pVal);

		/// <summary>
		/// MailID is in/out, so the value is read back from the caller's variable after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern void GetTaskMailboxID(
			[In] byte hNOAHlink,
			[In, MarshalAs(UnmanagedType.BStr)] string MailboxName,
			[In, Out] ref byte MailID);

		/// <summary>
		/// The three out values are filled on return. psaData is in/out, so the caller's array
		/// reference may be replaced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern void SendPlayerPackage(
			[In] byte hNOAHlink,
			[In, Out] ref byte[] psaData,
			out PLAYER_STATE CurrentState,
			out int BufferFreeWords,
			out int BytesDecoded);

		/// <summary>
		/// The volume, input and output arguments for the left and right sides are separate, so
		/// each side is set on its own. Mute is a plain int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern void SetPlayerProperties(
			[In] byte hNOAHlink,
			[In] int VolumeLeft,
			[In] PLAYER_INPUT InputLeft,
			[In] PLAYER_OUTPUT OutputLeft,
			[In] int VolumeRight,
			[In] PLAYER_INPUT InputRight,
			[In] PLAYER_OUTPUT OutputRight,
			[In] PLAYER_STATE NewState,
			[In] int Mute);

		/// <summary>
		/// All six timing values are ints, so the compiler cannot catch swapped positions. Transmit
		/// values come first, then receive values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern void SetTiming(
			[In] byte hNOAHlink,
			[In] int TransTimeUnit,
			[In] int InitTransTimeOut,
			[In] int TransmitTimeout,
			[In] int RecieveTimeUnit,
			[In] int RecieveInitTimeOut,
			[In] int RecieveTimeout);

		/// <summary>
		/// SIDE here is a byte, not the SIDE enum that Login takes, so passing that enum requires
		/// an explicit cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern void SetupChannel(
			[In] byte hNOAHlink,
			[In] byte MessageID,
			[In] byte SIDE);

		/// <summary>
		/// The only member in this class that returns a value, an int. Circular and DMA_Access are
		/// plain int flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern int AllocateMemory(
			[In] byte hNOAHlink,
			[In] MemoryType MemType,
			[In] int Circular,
			[In] int DMA_Access,
			[In] int Size);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern void WriteToLog(
			[In, MarshalAs(UnmanagedType.BStr)] string bstr);
		/// <summary>
		/// LogoutQuiet, DownloadMemory and GetFreeMem have no explicit IGeneral entry in this
		/// class, so here they are reached through the class reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern void LogoutQuiet(
			[In] byte hNOAHlink);
		/// <summary>
		/// psaData is in/out, so the caller's array reference may be replaced. Checksum and
		/// Password are passed as plain ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern void DownloadMemory(
			[In] byte hNOAHlink,
			[In] MemoryType MemType,
			[In] int Address,
			[In] int Checksum,
			[In, Out] ref byte[] psaData,
			[In] int Password);	
		/// <summary>
		/// Takes no handle. All seven counts are out parameters that are assigned on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern void GetFreeMem(
			out int Free32WordBlocks,	
			out int Free128WordBlocks,	
			out int Free512WordBlocks,	
			out int Free2048WordBlocks,	
			out int LargestFreeXBlock,	
			out int LargestFreeYBlock,	
			out int LargestFreePBlock);	

		/// <summary>
		/// Every member from here on is an explicit IGeneral implementation. It can only be called
		/// through an IGeneral-typed reference, carries no DispId, and repeats the signature and
		/// marshaling of the matching public member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.Login(
			[In] MPEG_Options Option,
			[In] int Resampling,
			[In] int Override,
			[In] SIDE SIDE,
			[In, MarshalAs(UnmanagedType.BStr)] string P_MemoryFileName,
			[In, MarshalAs(UnmanagedType.BStr)] string X_MemoryFileName,
			[In, MarshalAs(UnmanagedType.BStr)] string Y_MemoryFileName,
			[In, MarshalAs(UnmanagedType.BStr)] string SpecificTaskName,
			[In, Out] ref int P_StartAddress,
			[In, Out] ref int EntryPointOffset,
			[In, Out] ref byte hNOAHlink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.Logout(
			[In] byte hNOAHlink);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.SetBattVoltage(
			[In] byte hNOAHlink,
			[In] VBATT Voltage);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.EnableBattVoltage(
			[In] byte hNOAHlink,
			[In] int EnableVBatt);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.SetOutputVoltage(
			[In] byte hNOAHlink,
			[In] byte VOutput);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.SetProgVoltage(
			[In] byte hNOAHlink,
			[In] byte ProgVoltage);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.EnableProgVoltage(
			[In] byte hNOAHlink,
			[In] int EnablePVol);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.SetIOSpecification(
			[In] byte hNOAHlink,
			[In] IOState State,
			[In] LevelSelect LSelect,
			[In] Pull PSelect);
		/// <summary>
		/// Matches the public SetClockSpecification, including the enum types, so both call paths
		/// marshal the same values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.SetClockSpecification(
			[In] byte hNOAHlink,
			[In] PIN PIN,
			[In] CLOCK_TYPE Trans,
			[In] CLOCK_TERMINATION Termination);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.GetInputDataLines(
			[In] byte hNOAHlink,
			out byte PIN3,
			out byte PIN4);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.SetOutputDataLines(
			[In] byte hNOAHlink,
			[In] PIN PIN,
			[In] LEVEL LEVEL);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.EnableIO(
			[In] byte hNOAHlink,
			[In] int EnableIO);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.AllocateInputBuffer(
			[In] byte hNOAHlink,
			[In] int NoOfWords);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.GetInputBuffer(
			[In] byte hNOAHlink,
			[Out] out byte[] psaData);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.DownloadAndExecuteMultiCmd(
			[In] byte hNOAHlink,
			[In] byte MultiCmdID,
			[In] int MemBlockPointer,
			[In] int SizeOfMemBlock,
			[In, Out] ref byte[] Data,
			[Out] out byte[] ReplyData);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.ExecuteMultiCmd(
			[In] byte hNOAHlink,
			[In] byte MultiCmdID,
			[Out] out byte[] psaData);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.Delay(
			[In] int millisec);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.SendUserEvent(
			[In] byte EventID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.BeginMultiCmd(
			[In] int MultiCmdID);
		/// <summary>
		/// As with the public version, the handle appears only at this step of the begin, send and
		/// end sequence.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.EndMultiCmd(
			[In] byte hNOAHlink,
			[In] int ExecuteAtOnce,
			[Out] out byte[] psaData);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.SendMultiCmdData(
			[In, Out] ref byte[] psaData);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.SendUserMsg(
			[In] byte hNOAHlink,
			[In] byte ReceiverID,
			[In, Out] ref byte[] psaCommand,
			[Out] out byte[] psaReply);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.GetErrorString(
			[In] int hr,
			[In, Out, MarshalAs(UnmanagedType.BStr)] ref string pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.GetTaskMailboxID(
			[In] byte hNOAHlink,
			[In, MarshalAs(UnmanagedType.BStr)] string MailboxName,
			[In, Out] ref byte MailID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.SendPlayerPackage(
			[In] byte hNOAHlink,
			[In, Out] ref byte[] psaData,
			out PLAYER_STATE CurrentState,
			out int BufferFreeWords,
			out int BytesDecoded);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.SetPlayerProperties(
			[In] byte hNOAHlink,
			[In] int VolumeLeft,
			[In] PLAYER_INPUT InputLeft,
			[In] PLAYER_OUTPUT OutputLeft,
			[In] int VolumeRight,
			[In] PLAYER_INPUT InputRight,
			[In] PLAYER_OUTPUT OutputRight,
			[In] PLAYER_STATE NewState,
			[In] int Mute);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.SetTiming(
			[In] byte hNOAHlink,
			[In] int TransTimeUnit,
			[In] int InitTransTimeOut,
			[In] int TransmitTimeout,
			[In] int RecieveTimeUnit,
			[In] int RecieveInitTimeOut,
			[In] int RecieveTimeout);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.SetupChannel(
			[In] byte hNOAHlink,
			[In] byte MessageID,
			[In] byte SIDE);
		/// <summary>
		/// Returns the same int result as the public AllocateMemory.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int IGeneral.AllocateMemory(
			[In] byte hNOAHlink,
			[In] MemoryType MemType,
			[In] int Circular,
			[In] int DMA_Access,
			[In] int Size);
		/// <summary>
		/// Last IGeneral entry. The string goes in as a BSTR and is not returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IGeneral.WriteToLog(
			[In, MarshalAs(UnmanagedType.BStr)] string bstr);
	}
}
