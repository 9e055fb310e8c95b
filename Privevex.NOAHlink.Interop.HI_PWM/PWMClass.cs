/*
 * Lets managed code drive a COM object through ordinary method calls, with every member an extern
 * stub. The same operations appear three times: as public members serving IPWM3, and as explicit
 * copies for IPWM and IPWM2, all reaching one COM instance. Login receives hNOAHlink by reference.
 * Most other methods take an hNOAHlink byte by value as their first argument; Delay,
 * SendUserEvent, BeginMultiCmd, GetErrorString, WriteToLog, GetFreeMem and Version take none.
 * Arrays cross the boundary either as out results or as in/out buffers that may come back
 * replaced. Five events are wired to the _IPWMEvents source interface named on the class.
 */
namespace Privevex.NOAHlink.Interop.HI_PWM
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Privevex.NOAHlink.Interop.HI_Async;

    /// <summary>
    /// CLSID that the runtime passes to COM activation when this class is created with new. It must
    /// equal the coclass identifier in the registered type library, or creation fails.
    /// ClassInterfaceType.None keeps the runtime from generating a class interface. The only
    /// callable surfaces are therefore the listed interfaces, so members are reached through IPWM3,
    /// IPWM2 or IPWM.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("64D7FCED-79D1-11D5-9D21-00D0B76688DD")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("Privevex.NOAHlink.Interop.HI_PWM._IPWMEvents\0\0")]
    [ComImport]
    public class PWMClass : IPWM3, PWM, _IPWMEvents_Event, IPWM, IPWM2
    {
        #region IPWM3 Implementation

        /// <summary>
        /// Every extern member here carries InternalCall with Runtime code type. The CLR supplies
        /// the body, which forwards the call to the COM object behind this instance. Adding a
        /// managed body or removing these attributes breaks the forwarding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void Login([In] MPEG_Options Option,
                                         [In] int Resampling, [In] int Override,
                                         [In] SIDE SIDE,
                                         [In] int ReuseCodeSegment,
                                         [In][Out] ref int P_StartAddress,
                                         [In][Out] ref int EntryPointOffset,
                                         [In]
                                         [Out]
                                         ref byte hNOAHlink);

        /// <summary>
        /// Takes hNOAHlink by value, so any change the COM side makes to it is not seen by the
        /// caller; Login is the only member here that receives hNOAHlink by reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void Logout([In] byte hNOAHlink);

        /// <summary>
        /// Pin and Symbol are raw bytes here, while SetOutputDataLines and SetClockSpecification
        /// take a PIN enum; a PIN value must be cast to byte to pass here, and any byte, defined or
        /// not, goes through as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void SetSymbolRepr([In] byte hNOAHlink, [In] byte Pin, [In] byte Symbol);

        /// <summary>
        /// Voltage is a VBATT enum marshaled as its underlying integer; the runtime does not check
        /// that the value is a defined member, so an integer cast to VBATT reaches the COM object
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void SetBattVoltage([In] byte hNOAHlink, [In] VBATT Voltage);

        /// <summary>
        /// The switch is a 32-bit int rather than a bool, so no boolean conversion takes place;
        /// whatever integer the caller passes is what the COM side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void EnableBattVoltage([In] byte hNOAHlink, [In] int EnableVBatt);

        /// <summary>
        /// VOutput is a byte, so only 0 to 255 can be expressed; a larger int must be cast by the
        /// caller, which in unchecked C# keeps only the low 8 bits, for example 300 becomes 44.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void SetOutputVoltage([In] byte hNOAHlink, [In] byte VOutput);

        /// <summary>
        /// Takes a byte like SetOutputVoltage rather than an enum like SetBattVoltage, so the three
        /// voltage setters use different types for their level argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern void SetProgVoltage([In] byte hNOAHlink, [In] byte ProgVoltage);

        /// <summary>
        /// Matches EnableBattVoltage in shape: hNOAHlink plus an int switch, passed unchanged, with
        /// nothing returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void EnableProgVoltage([In] byte hNOAHlink, [In] int EnablePVol);

        /// <summary>
        /// Takes three enums and no pin argument, unlike SetClockSpecification and
        /// SetOutputDataLines; each enum travels as its underlying integer, and arguments are
        /// matched by position, so the declared order must match the COM signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void SetIOSpecification([In] byte hNOAHlink, [In] IOState State,
                                                       [In] LevelSelect LSelect,
                                                       [In] Pull PSelect);

        /// <summary>
        /// Trans has type CLOCK_TYPE despite its name; because arguments are matched by position,
        /// reordering these parameters would send the values to the wrong slots in the COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern void SetClockSpecification([In] byte hNOAHlink, [In] PIN Pin, [In] CLOCK_TYPE Trans,
                                                         [In] CLOCK_TERMINATION Termination);

        /// <summary>
        /// Both results are out bytes, so the caller needs no initialized variables and any prior
        /// values are discarded; PIN3 and PIN4 come back together in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern void GetInputDataLines([In] byte hNOAHlink, out byte PIN3, out byte PIN4);

        /// <summary>
        /// Takes a single PIN value, so setting two lines needs two calls, whereas
        /// GetInputDataLines reads PIN3 and PIN4 at once; the LEVEL value travels as its enum's
        /// underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern void SetOutputDataLines([In] byte hNOAHlink, [In] PIN Pin, [In] LEVEL LEVEL);

        /// <summary>
        /// The int parameter shares the method's name, which C# allows; the value is passed to the
        /// COM side as a plain 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        public virtual extern void EnableIO([In] byte hNOAHlink, [In]int EnableIO);

        /// <summary>
        /// The size is given in words, whereas GetInputBuffer returns a byte array; this class does
        /// no conversion between the two units.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern void AllocateInputBuffer([In] byte hNOAHlink, [In] int NoOfWords);

        /// <summary>
        /// Because the byte[] carries no MarshalAs, COM interop marshals it as a SAFEARRAY by
        /// default; being out, a fresh managed array is built from the returned one and the
        /// caller's variable need not be assigned beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern void GetInputBuffer([In] byte hNOAHlink, out byte[] psaData);

        /// <summary>
        /// After hNOAHlink come six ints, the first three named for transmit and the last three for
        /// receive; since all share one type, the compiler cannot catch arguments given in the
        /// wrong order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        public virtual extern void SetTiming([In] byte hNOAHlink, [In] int TransTimeUnit, [In] int InitTransTimeOut,
                                             [In] int TransmitTimeout, [In] int RecieveTimeUnit,
                                             [In] int RecieveInitTimeOut,
                                             [In] int RecieveTimeout);

        /// <summary>
        /// MultiCmdID is a byte here but an int in BeginMultiCmd; an id above 255 must be narrowed
        /// to reach this method, for example 256 becomes 0 in an unchecked cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern void ExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, out byte[] psaData);

        /// <summary>
        /// Takes no hNOAHlink; millisec is a signed 32-bit int, and the marshaler passes negative
        /// values through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        public virtual extern void Delay([In] int millisec);

        /// <summary>
        /// Takes only a byte EventID, the same type as the EventID given to TransceiveData and
        /// TransceiveDataPointer; no hNOAHlink is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern void SendUserEvent([In] byte EventID);

        /// <summary>
        /// Unlike EndMultiCmd, ExecuteMultiCmd and DownloadAndExecuteMultiCmd, it takes no
        /// hNOAHlink, and its id is an int rather than a byte.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        public virtual extern void BeginMultiCmd([In] int MultiCmdID);

        /// <summary>
        /// ExecuteAtOnce is an int passed without conversion; psaData is out, so a new array
        /// replaces whatever the caller's variable held.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        public virtual extern void EndMultiCmd([In] byte hNOAHlink, [In] int ExecuteAtOnce, out byte[] psaData);

        /// <summary>
        /// The marshaler converts the BSTR returned by the COM side into a managed string and then
        /// frees the BSTR, so the caller gets an ordinary string with nothing to release.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorString([In] int hr);

        /// <summary>
        /// Data travels both ways: the array is copied in, and after the call the array the COM
        /// side leaves in the parameter is assigned to the caller's variable, possibly with a
        /// different length. The two counts are in bits while Data is a byte array, and no
        /// conversion between them happens here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(23)]
        public virtual extern void TransceiveData([In] byte hNOAHlink, [In] byte EventID, [In] int NoOfBitsToStream,
                                                  [In] int NoOfBitsToReceive, [In] byte AppendBuffer,
                                                  [In]
                                                  [Out]
                                                  ref byte[] Data);

        /// <summary>
        /// Besides the in/out psaData array, three out values carry results back; all are assigned
        /// by the call, so callers need not initialize them, and CurrentState is converted from its
        /// integer to a PLAYER_STATE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(24)]
        public virtual extern void SendPlayerPackage([In] byte hNOAHlink, [In]
                                                     [Out]
                                                     ref byte[]
                                                         psaData,
                                                     out PLAYER_STATE CurrentState, out int BufferFreeWords,
                                                     out int BytesDecoded);

        /// <summary>
        /// Left and right settings are separate arguments of matching types in left-then-right
        /// order, so swapping VolumeLeft and VolumeRight compiles without complaint; NewState uses
        /// the same PLAYER_STATE enum that SendPlayerPackage reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(25)]
        public virtual extern void SetPlayerProperties([In] byte hNOAHlink, [In] int VolumeLeft,
                                                       [In] PLAYER_INPUT InputLeft,
                                                       [In] PLAYER_OUTPUT OutputLeft, [In] int VolumeRight,
                                                       [In] PLAYER_INPUT InputRight,
                                                       [In] PLAYER_OUTPUT OutputRight, [In] PLAYER_STATE NewState,
                                                       [In] int Mute);

        /// <summary>
        /// Same leading parameters as TransceiveData, but the data is named by PointerToData, a
        /// plain int passed by value; the marshaler neither reads nor pins any memory behind it,
        /// and nothing is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(26)]
        public virtual extern void TransceiveDataPointer([In] byte hNOAHlink, [In] byte EventID,
                                                         [In] int NoOfBitsToStream,
                                                         [In] int NoOfBitsToReceive, [In] byte AppendBuffer,
                                                         [In] int PointerToData);

        /// <summary>
        /// One call can yield two arrays: Data may be replaced on return, and ReplyData is newly
        /// created from the COM result; MemBlockPointer and SizeOfMemBlock are ints passed as
        /// values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(27)]
        public virtual extern void DownloadAndExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID,
                                                              [In] int MemBlockPointer, [In] int SizeOfMemBlock,
                                                              [In]
                                                              [Out]
                                                              ref byte[] Data,
                                                              out byte[] ReplyData);

        /// <summary>
        /// The only member here that returns a number; the int comes straight from the COM call
        /// without checks in this class, and Circular and DMA_Access are int switches passed
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(28)]
        public virtual extern int AllocateMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Circular,
                                                 [In] int DMA_Access,
                                                 [In] int Size);

        /// <summary>
        /// The managed string is marshaled as a BSTR allocated for the call and released afterwards
        /// by the marshaler; a null string arrives as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(29)]
        public virtual extern void WriteToLog([In] [MarshalAs(UnmanagedType.BStr)] string bstr);

        /// <summary>
        /// The dispatch id jumps from WriteToLog's 29 to 31; late-bound callers send these ids, so
        /// renumbering to close the gap would change which COM method they reach. The parameters
        /// match Logout exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(31)]
        public virtual extern void LogoutQuiet([In] byte hNOAHlink);

        /// <summary>
        /// DispId 32 sits on the property itself; because only a getter is declared, assigning to
        /// Version does not compile.
        /// </summary>
        [DispId(32)]
        public virtual extern string Version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// psaData is sent and may come back replaced, Address is an int passed by value, and
        /// MemType uses the same MemoryType enum as AllocateMemory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(33)]
        public virtual extern void DownloadMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Address,
                                                  [In] [Out] ref byte[] psaData);

        /// <summary>
        /// All seven results are out ints filled in by one call; the first four are named for 32,
        /// 128, 512 and 2048 words, each four times the previous. The out parameters are
        /// positional, so their order must match the COM signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(34)]
        public virtual extern void GetFreeMem(out int Free32WordBlocks, out int Free128WordBlocks,
                                              out int Free512WordBlocks, out int Free2048WordBlocks,
                                              out int LargestFreeXBlock, out int LargestFreeYBlock,
                                              out int LargestFreePBlock);

        /// <summary>
        /// After hNOAHlink come seven ints: three named for transmit, three for receive and one
        /// InitialTimeout; all share one type, so the compiler does not check argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [DispId(35)]
        public virtual extern void SetPWMTiming([In] byte hNOAHlink, [In] int PrescalingTx, [In] int TimingDataTx,
                                                [In] int SymbolTimeoutTx, [In] int PrescalingRx,
                                                [In] int TimingDataRx,
                                                [In] int SymbolTimeoutRx, [In] int InitialTimeout);

        #endregion IPWM3 Implementation

        #region _IPWMEvents_Event Implementation

        /// <summary>
        /// The method: target puts the forwarding attributes on the compiler-generated add and
        /// remove accessors, which is where handler registration is routed to the runtime.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IPWMEvents_OnChannelErrorEventHandler OnChannelError;

        /// <summary>
        /// Adding and removing handlers goes through runtime-supplied accessors rather than a
        /// managed delegate field, so the event cannot be raised from managed code in this class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IPWMEvents_OnUserEventEventHandler OnUserEvent;

        /// <summary>
        /// The handler type is specific to this event, so a delegate of another handler type cannot
        /// be attached even if its signature looks alike.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IPWMEvents_OnPowerOffEventHandler OnPowerOff;

        /// <summary>
        /// Like the other events it is virtual, so a derived class that overrides it would replace
        /// the runtime-forwarded accessors.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IPWMEvents_OnBatteryStatusEventHandler OnBatteryStatus;

        [method: MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern event _IPWMEvents_OnSysErrorEventHandler OnSysError;

        #endregion _IPWMEvents_Event Implementation

        #region Explicit interface modules

        /// <summary>
        /// The explicit implementations below repeat each member for the older interfaces. A caller
        /// holding an IPWM or IPWM2 reference reaches the same COM object through that interface's
        /// own table. Each signature, including In, Out and MarshalAs attributes, must match its
        /// interface declaration exactly, or the class no longer compiles against that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.Login(
            [In] MPEG_Options Option,
            [In] int Resampling,
            [In] int Override,
            [In] SIDE SIDE,
            [In] int ReuseCodeSegment,
            [In][Out] ref int P_StartAddress,
            [In][Out] ref int EntryPointOffset,
            [In][Out] ref byte hNOAHlink);

        /// <summary>
        /// C# binds IPWM callers to this explicit member rather than to the public Logout; it
        /// cannot be called on a PWMClass variable without first casting to IPWM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.Logout([In] byte hNOAHlink);

        /// <summary>
        /// Reached only through an IPWM reference, for example ((IPWM)obj).SetSymbolRepr(...); the
        /// call lands on the same COM instance as the public method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.SetSymbolRepr([In] byte hNOAHlink, [In] byte Pin, [In] byte Symbol);

        /// <summary>
        /// Explicit implementations are not virtual, so a derived class cannot override this one
        /// and could only reimplement IPWM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.SetBattVoltage([In] byte hNOAHlink, [In] VBATT Voltage);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.EnableBattVoltage([In] byte hNOAHlink, [In] int EnableVBatt);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.SetOutputVoltage([In] byte hNOAHlink, [In] byte VOutput);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.SetProgVoltage([In] byte hNOAHlink, [In] byte ProgVoltage);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.EnableProgVoltage([In] byte hNOAHlink, [In] int EnablePVol);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.SetIOSpecification([In] byte hNOAHlink, [In] IOState State, [In] LevelSelect LSelect,
                                            [In] Pull PSelect);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.SetClockSpecification([In] byte hNOAHlink, [In] PIN Pin, [In] CLOCK_TYPE Trans,
                                               [In] CLOCK_TERMINATION Termination);

        /// <summary>
        /// Keeps the out modifiers of the public version; ref and out count as different for
        /// interface implementation, so changing either would break the match with IPWM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.GetInputDataLines([In] byte hNOAHlink, out byte PIN3, out byte PIN4);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.SetOutputDataLines([In] byte hNOAHlink, [In] PIN Pin, [In] LEVEL LEVEL);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.EnableIO([In] byte hNOAHlink, [In]int EnableIO);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.AllocateInputBuffer([In] byte hNOAHlink, [In] int NoOfWords);

        /// <summary>
        /// Declared out, not ref; changing it to ref would break the match with IPWM and would also
        /// make callers assign the array before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.GetInputBuffer([In] byte hNOAHlink, out byte[] psaData);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.SetTiming([In] byte hNOAHlink, [In] int TransTimeUnit, [In] int InitTransTimeOut,
                                   [In] int TransmitTimeout, [In] int RecieveTimeUnit, [In] int RecieveInitTimeOut,
                                   [In] int RecieveTimeout);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.ExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, out byte[] psaData);

        /// <summary>
        /// Takes no hNOAHlink on the IPWM path either, so the call carries no hNOAHlink argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.Delay([In] int millisec);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.SendUserEvent([In] byte EventID);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.BeginMultiCmd([In] int MultiCmdID);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.EndMultiCmd([In] byte hNOAHlink, [In] int ExecuteAtOnce, out byte[] psaData);

        /// <summary>
        /// The return MarshalAs repeats the public member's, so on both paths the BSTR becomes a
        /// managed string and is freed in the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IPWM.GetErrorString([In] int hr);

        /// <summary>
        /// Data is in/out, as in the IPWM3 version. The reference may change after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.TransceiveData([In] byte hNOAHlink, [In] byte EventID, [In] int NoOfBitsToStream,
                                        [In] int NoOfBitsToReceive, [In] byte AppendBuffer,
                                        [In][Out]
                                        ref byte[]
                                            Data);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.SendPlayerPackage([In] byte hNOAHlink, [In]
                                           [Out]
                                           ref byte[]
                                               psaData,
                                           out PLAYER_STATE CurrentState, out int BufferFreeWords, out int BytesDecoded);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.SetPlayerProperties([In] byte hNOAHlink, [In] int VolumeLeft, [In] PLAYER_INPUT InputLeft,
                                             [In] PLAYER_OUTPUT OutputLeft, [In] int VolumeRight,
                                             [In] PLAYER_INPUT InputRight,
                                             [In] PLAYER_OUTPUT OutputRight, [In] PLAYER_STATE NewState, [In] int Mute);

        /// <summary>
        /// PointerToData stays an int passed by value through IPWM as well, so nothing about any
        /// memory it names is marshaled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.TransceiveDataPointer([In] byte hNOAHlink, [In] byte EventID, [In] int NoOfBitsToStream,
                                               [In] int NoOfBitsToReceive, [In] byte AppendBuffer,
                                               [In] int PointerToData);

        /// <summary>
        /// As in the public version, Data may be replaced on return and ReplyData is newly created,
        /// so one call can leave the caller with two new arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.DownloadAndExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID,
                                                    [In] int MemBlockPointer, [In] int SizeOfMemBlock,
                                                    [In]
                                                    [Out]
                                                    ref byte[]
                                                        Data,
                                                    out byte[] ReplyData);

        /// <summary>
        /// Same int return and flag convention as the IPWM3 AllocateMemory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern int IPWM.AllocateMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Circular,
                                       [In] int DMA_Access,
                                       [In] int Size);

        /// <summary>
        /// The string is marshaled as a BSTR on this path too, so a null string reaches the COM
        /// side as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM.WriteToLog([In] [MarshalAs(UnmanagedType.BStr)] string bstr);

        /// <summary>
        /// IPWM2 repeats the IPWM members and adds LogoutQuiet, Version, DownloadMemory and
        /// GetFreeMem. It does not add SetPWMTiming, which appears only in IPWM3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.Login([In] MPEG_Options Option,
                                [In] int Resampling,
                                [In] int Override,
                                [In] SIDE SIDE,
                                [In] int ReuseCodeSegment,
                                [In][Out] ref int P_StartAddress,
                                [In][Out] ref int EntryPointOffset,
                                [In]
                                [Out]
                                ref byte hNOAHlink);

        /// <summary>
        /// IPWM2 callers reach this copy; its body is supplied by the runtime as with the other
        /// copies, so all three Logout paths end at one COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.Logout([In] byte hNOAHlink);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.SetSymbolRepr([In] byte hNOAHlink, [In] byte Pin, [In] byte Symbol);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.SetBattVoltage([In] byte hNOAHlink, [In] VBATT Voltage);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.EnableBattVoltage([In] byte hNOAHlink, [In] int EnableVBatt);

        /// <summary>
        /// VOutput is a byte on the IPWM2 path as well, so IPWM2 callers face the same 0 to 255
        /// range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.SetOutputVoltage([In] byte hNOAHlink, [In] byte VOutput);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.SetProgVoltage([In] byte hNOAHlink, [In] byte ProgVoltage);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.EnableProgVoltage([In] byte hNOAHlink, [In] int EnablePVol);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.SetIOSpecification([In] byte hNOAHlink, [In] IOState State, [In] LevelSelect LSelect,
                                             [In] Pull PSelect);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.SetClockSpecification([In] byte hNOAHlink, [In] PIN Pin, [In] CLOCK_TYPE Trans,
                                                [In] CLOCK_TERMINATION Termination);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.GetInputDataLines([In] byte hNOAHlink, out byte PIN3, out byte PIN4);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.SetOutputDataLines([In] byte hNOAHlink, [In] PIN Pin, [In] LEVEL LEVEL);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.EnableIO([In] byte hNOAHlink, [In]int EnableIO);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.AllocateInputBuffer([In] byte hNOAHlink, [In] int NoOfWords);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.GetInputBuffer([In] byte hNOAHlink, out byte[] psaData);

        /// <summary>
        /// For interface implementation only the types and ref or out modifiers must agree, not the
        /// parameter names, so the six ints are matched purely by position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.SetTiming([In] byte hNOAHlink, [In] int TransTimeUnit, [In] int InitTransTimeOut,
                                    [In] int TransmitTimeout, [In] int RecieveTimeUnit, [In] int RecieveInitTimeOut,
                                    [In] int RecieveTimeout);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.ExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID, out byte[] psaData);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.Delay([In] int millisec);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.SendUserEvent([In] byte EventID);

        /// <summary>
        /// Keeps the int id on the IPWM2 path, so the int-versus-byte difference from
        /// ExecuteMultiCmd holds here too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.BeginMultiCmd([In] int MultiCmdID);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.EndMultiCmd([In] byte hNOAHlink, [In] int ExecuteAtOnce, out byte[] psaData);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IPWM2.GetErrorString([In] int hr);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.TransceiveData([In] byte hNOAHlink, [In] byte EventID, [In] int NoOfBitsToStream,
                                         [In] int NoOfBitsToReceive, [In] byte AppendBuffer,
                                         [In]
                                         [Out]
                                         ref byte[]
                                             Data);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.SendPlayerPackage([In] byte hNOAHlink, [In]
                                            [Out]
                                            ref byte[]
                                                psaData,
                                            out PLAYER_STATE CurrentState, out int BufferFreeWords,
                                            out int BytesDecoded);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.SetPlayerProperties([In] byte hNOAHlink, [In] int VolumeLeft, [In] PLAYER_INPUT InputLeft,
                                              [In] PLAYER_OUTPUT OutputLeft, [In] int VolumeRight,
                                              [In] PLAYER_INPUT InputRight,
                                              [In] PLAYER_OUTPUT OutputRight, [In] PLAYER_STATE NewState,
                                              [In] int Mute);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.TransceiveDataPointer([In] byte hNOAHlink, [In] byte EventID, [In] int NoOfBitsToStream,
                                                [In] int NoOfBitsToReceive, [In] byte AppendBuffer,
                                                [In] int PointerToData);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.DownloadAndExecuteMultiCmd([In] byte hNOAHlink, [In] byte MultiCmdID,
                                                     [In] int MemBlockPointer, [In] int SizeOfMemBlock,
                                                     [In]
                                                     [Out]
                                                     ref byte[]
                                                         Data,
                                                     out byte[] ReplyData);

        /// <summary>
        /// The int result goes unchanged to the IPWM2 caller, as on the other two paths.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern int IPWM2.AllocateMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Circular,
                                        [In] int DMA_Access,
                                        [In] int Size);

        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.WriteToLog([In] [MarshalAs(UnmanagedType.BStr)] string bstr);

        /// <summary>
        /// Takes hNOAHlink by value, like Logout, with an identical parameter list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.LogoutQuiet([In] byte hNOAHlink);

        /// <summary>
        /// Read-only property for callers holding an IPWM2 reference; IPWM3 callers reach the public
        /// Version above. Its getter returns a BSTR that is converted to a managed string.
        /// </summary>
        extern string IPWM2.Version
        {
            // The attributes sit on the accessor rather than the property because the getter is
            // the method the runtime forwards to COM.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Same in/out array convention as the IPWM3 DownloadMemory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.DownloadMemory([In] byte hNOAHlink, [In] MemoryType MemType, [In] int Address,
                                         [In]
                                         [Out]
                                         ref byte[]
                                             psaData);

        /// <summary>
        /// Like the IPWM3 version, this takes no session handle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall,
            MethodCodeType = MethodCodeType.Runtime)]
        extern void IPWM2.GetFreeMem(out int Free32WordBlocks, out int Free128WordBlocks,
                                     out int Free512WordBlocks, out int Free2048WordBlocks,
                                     out int LargestFreeXBlock, out int LargestFreeYBlock,
                                     out int LargestFreePBlock);

        #endregion Explicit interface modules
    }
}
