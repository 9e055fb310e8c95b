/*
 * Declares the COM interface through which managed code drives a NOAHlink component, bound by its
 * Guid and dispatched by DispId. Login writes back a byte handle through hNOAHlink, and most other
 * methods, including Logout, take that handle as their first argument. PreserveSig is not set, so
 * a failing HRESULT from any method is thrown as an exception. Return values such as
 * AllocateMemory's int come from the hidden retval parameter.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Privevex.NOAHlink.Interop.HI_Sync
{
	/// <summary>
	/// FDual with FDispatchable lets callers bind either through the vtable or through IDispatch by
	/// DispId. Method order and DispId values must therefore match the registered type library.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("DC68ED4C-2A72-11D5-9D21-00D0B76688DD")]
	public interface ISync
    {
		/// <summary>
		/// The three ref parameters are in/out, so their values are sent and then overwritten by
		/// what the component returns. hNOAHlink receives the handle the other calls use.
		/// </summary>
		[DispId(1)]
		void Login([In] MPEG_Options Option, [In] int Resampling, [In] int Override, [In] SIDE SIDE, [In] int ReuseCodeSegment, [Out][In] ref int P_StartAddress, [Out][In] ref int EntryPointOffset, [Out][In] ref byte hNOAHlink);
		[DispId(2)]
		void Logout([In] byte hNOAHlink);
		/// <summary>
		/// A ref byte[] on a COM interface marshals as a SAFEARRAY by default, and the callee may
		/// hand back a different array.
		/// </summary>
		[DispId(3)]
		void SendData([In] byte hNOAHlink, [In] byte EventID, [In] int NoOfBits, [Out][In] ref byte[] Data);
		[DispId(4)]
		void ReceiveData([In] byte hNOAHlink, [In] byte EventID, [In] int NoOfBits, [In] byte AppendBuffer);
		/// <summary>
		/// Takes an HRESULT as an int and returns a BSTR, which the marshaller turns into a managed
		/// string.
		/// </summary>
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetErrorString([In] int hr);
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
		/// PIN3 and PIN4 are out values, one byte per input line.
		/// </summary>
		[DispId(13)]
		void GetInputDataLines([In] byte hNOAHlink, out byte PIN3, out byte PIN4);
		[DispId(14)]
		void SetOutputDataLines([In] byte hNOAHlink, [In] PIN PIN, [In] LEVEL LEVEL);
		[DispId(15)]
		void EnableIO([In] byte hNOAHlink, [In] int EnableIO);
		[DispId(16)]
		void AllocateInputBuffer([In] byte hNOAHlink, [In] int NoOfWords);
		/// <summary>
		/// psaData is out only, so the array is created by the component and marshalled back from a
		/// SAFEARRAY.
		/// </summary>
		[DispId(17)]
		void GetInputBuffer([In] byte hNOAHlink, out byte[] psaData);
		[DispId(18)]
		void SetTiming([In] byte hNOAHlink, [In] int TransTimeUnit, [In] int InitTransTimeOut, [In] int TransmitTimeout, [In] int RecieveTimeUnit, [In] int RecieveInitTimeOut, [In] int RecieveTimeout);
		[DispId(19)]
		void ExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, out byte[] psaData);
		[DispId(20)]
		void Delay([In] int millisec);
		[DispId(21)]
		void SendUserEvent([In] byte EventID);
		[DispId(22)]
		void BeginMultiCmd([In] int MultiCmdID);
		/// <summary>
		/// ExecuteAtOnce has no [In] attribute, but as a by-value int it still marshals inward
		/// only.
		/// </summary>
		[DispId(23)]
		void EndMultiCmd([In] byte hNOAHlink, int ExecuteAtOnce, out byte[] psaData);
		[DispId(24)]
		void SendPlayerPackage([In] byte hNOAHlink, [Out][In] ref byte[] psaData, out PLAYER_STATE CurrentState, out int BufferFreeWords, out int BytesDecoded);
		[DispId(25)]
		void SetPlayerProperties([In] byte hNOAHlink, [In] int VolumeLeft, [In] PLAYER_INPUT InputLeft, [In] PLAYER_OUTPUT OutputLeft, [In] int VolumeRight, [In] PLAYER_INPUT InputRight, [In] PLAYER_OUTPUT OutputRight, [In] PLAYER_STATE NewState, [In] int Mute);
		[DispId(26)]
		void SendDataPointer([In] byte hNOAHlink, [In] byte EventID, [In] int NoOfBits, [In] int XMemPointer);
		[DispId(27)]
		void DownloadAndExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, [In] int MemBlockPointer, [In] int SizeOfMemBlock, [Out][In] ref byte[] Data, out byte[] ReplyData);
		/// <summary>
		/// The int result is the method's retval, not the HRESULT.
		/// </summary>
		[DispId(28)]
		int AllocateMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Circular, [In] int DMA_Access, [In] int Size);
		[DispId(29)]
		void WriteToLog([In][MarshalAs(UnmanagedType.BStr)] string bstr);
		[DispId(30)]
		void DownloadMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Address, [Out][In] ref byte[] psaData);
		/// <summary>
		/// Takes no handle; all seven free-memory figures come back as out values.
		/// </summary>
		[DispId(31)]
		void GetFreeMem(out int Free32WordBlocks, out int Free128WordBlocks, out int Free512WordBlocks, out int Free2048WordBlocks, out int LargestFreeXBlock, out int LargestFreeYBlock, out int LargestFreePBlock);
    }
}
