/*
 * Declares the managed view of a COM driver object and its callbacks, so .NET code can drive it
 * with ordinary interface calls and events. NOAHlink_RS232_DrvClass has no managed bodies: each
 * extern InternalCall member is carried by the runtime to the COM object, through
 * INOAHlink_Ch_Drv2 for its public members and INOAHlink_Ch_Drv for its explicit ones. Most driver
 * calls take an int named hChannel, and byte arrays travel both ways as in/out arrays in SendData
 * and in the OnData callback. Calls from the COM side arrive on _INOAHlink_Ch_DrvEvents, which
 * _INOAHlink_Ch_DrvEvents_SinkHelper turns into invocations of the delegates held in its fields.
 * Member order and DispIds in every ComImport interface here mirror the COM layout, so they cannot
 * be rearranged freely.
 */
namespace Privevex.NOAHlink.Interop.RS232_Drv
{
    /// <summary>
    /// ClassInterfaceType.None keeps the runtime from exposing a class interface, so COM sees this
    /// object only through _INOAHlink_Ch_DrvEvents, the interface it implements. Because that
    /// interface is IDispatch-only, the COM source reaches OnData and OnChannelError by DispId
    /// through Invoke, not through vtable slots.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _INOAHlink_Ch_DrvEvents_SinkHelper : _INOAHlink_Ch_DrvEvents {
        /// <summary>
        /// Handler for OnChannelError. Null means no handler, and an incoming error call then
        /// returns without any managed code seeing it. Being public, it can be set or combined by
        /// code outside the class.
        /// </summary>
        public _INOAHlink_Ch_DrvEvents_OnChannelErrorEventHandler m_OnChannelErrorDelegate;
        /// <summary>
        /// Handler for OnData, typed to take the array by ref; as with the error handler, a null
        /// value makes incoming data calls do nothing.
        /// </summary>
        public _INOAHlink_Ch_DrvEvents_OnDataEventHandler m_OnDataDelegate;
        /// <summary>
        /// Connection cookie slot. This class only sets it to 0 and never reads it, so any meaning
        /// it has comes from code that stores a value here.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Reached by the COM source with DispId 2; the int is passed on unchanged, so its meaning
        /// is whatever the driver puts there.
        /// </summary>
        public void OnChannelError(int hresult_error) {
            if(m_OnChannelErrorDelegate != null) {
                // A combined delegate runs its handlers in the order they were added. An exception
                // thrown by one stops the rest and goes back to the COM caller as a failure
                // HRESULT.
                m_OnChannelErrorDelegate(hresult_error);
            }
        }
        /// <summary>
        /// The array is passed by reference the whole way through, so a handler that assigns a new
        /// array to psaData changes what the COM caller gets back. When several handlers are
        /// combined in the delegate, each one sees the array left by the handler before it.
        /// </summary>
        public void OnData(ref byte[] psaData) {
            // Same null test as OnChannelError: with no handler the array is left untouched, so
            // the caller gets back exactly what it sent.
            if(m_OnDataDelegate != null) {
                m_OnDataDelegate(ref psaData);
            }
        }
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. It starts with cookie 0 and
        /// no handlers, the values the fields would hold by default anyway.
        /// </summary>
        internal _INOAHlink_Ch_DrvEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnChannelErrorDelegate = null;
            m_OnDataDelegate = null;
        }
    }

    /// <summary>
    /// Dual, dispatchable interface of four properties. With no InterfaceType given the runtime
    /// treats it as dual: after the IDispatch slots, the vtable follows the order the members are
    /// declared in, so moving a property or accessor changes which COM method each call reaches.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("1634E182-CB7A-11D4-9D21-00D0B76688DD")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface INOAHlink_Ch {
        
        /// <summary>
        /// Getter and setter share DispId 1. Over IDispatch the property-get or property-put flag
        /// tells them apart; over the vtable they are separate slots, getter first as declared.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        string BD_ADDR {
            // Returned as a BSTR, which the marshaler copies into a new .NET string and frees; a
            // null BSTR comes back as null.
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Passed as an [In] BSTR: the string is copied for the duration of the call only, and
            // assigning null sends a null BSTR.
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Same get/set pattern and BSTR marshaling as BD_ADDR, under DispId 2.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        string Name {
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Read-only: there is no setter slot, so the next property's getter follows directly in
        /// the vtable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        string SerialNo {
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Plain int in both directions, so any value the driver uses passes through without
        /// conversion or range checks.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        int ConnectStatus {
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }

    /// <summary>
    /// Driver interface. It extends IEnumerable so foreach works on it, and like INOAHlink_Ch it is
    /// dual, so declaration order fixes its vtable slots.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("BFBDE360-0D82-11D5-9D21-00D0B76688DD")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface INOAHlink_Ch_Drv : global::System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId 0 is the default member, so late-bound callers can index the object directly. The
        /// result is marshalled from a VARIANT (UnmanagedType.Struct on object), so callers must
        /// cast it to whatever the driver actually returns; the accepted range of Index is decided
        /// by the driver, not here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[
                    [global::System.Runtime.InteropServices.InAttribute()] int Index] {
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler wraps the IEnumVARIANT
        /// the COM object returns in a .NET IEnumerator, which is what lets foreach work; new hides
        /// IEnumerable.GetEnumerator so this COM-backed version is used. FRestricted hides it from
        /// type-library browsers but does not stop calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a", MarshalCookie="")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispIds are per interface, so DispId 1 here does not clash with BD_ADDR's DispId 1 on
        /// INOAHlink_Ch.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// hChannel is [In, Out] by ref: the value passed in reaches the driver, and whatever the
        /// driver writes is copied back into the caller's variable after the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rescan(
                    [global::System.Runtime.InteropServices.InAttribute()] byte hNOAHlink, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int hChannel);
        
        /// <summary>
        /// The address string goes over as a BSTR and the int result is passed through as the
        /// driver returns it. A failure the driver reports as an HRESULT is thrown as an exception
        /// instead of producing a return value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Connect(
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrBD_ADDR);
        
        /// <summary>
        /// The parameter has no [In] attribute, but a by-value int only travels inward, so it
        /// marshals the same way as the [In] ints elsewhere.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Disconnect(
                    int hChannel);

        /// <summary>
        /// LogType is a COM property that takes an hChannel argument. C# cannot declare a named
        /// property with arguments, so it appears as get_LogType and set_LogType methods that
        /// callers invoke directly; SpecialName marks them as accessors, and both share DispId 6.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Privevex.NOAHlink.Interop.RS232_Drv.LogTypeEnum get_LogType(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel);
        
        /// <summary>
        /// The enum crosses as its int value, so a value outside LogTypeEnum's members is still
        /// sent as is.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_LogType(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel, 
                    [global::System.Runtime.InteropServices.InAttribute()] Privevex.NOAHlink.Interop.RS232_Drv.LogTypeEnum pVal);

        /// <summary>
        /// Read-only property with an argument, so only a getter exists; it returns the driver's
        /// boolean for the given hChannel.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_IsConnected(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel);

        /// <summary>
        /// psaData is [In, Out] by ref: the array goes to the driver and the driver can replace it,
        /// so after the call the caller's variable may point to a different array of another
        /// length. Keep a separate reference if the original contents are still needed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendData(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref byte[] psaData);
        
        /// <summary>
        /// Takes only a string and no hChannel, so by its signature it is not tied to any one
        /// channel.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WriteToLog(
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstr);
        
        /// <summary>
        /// No arguments and no result, so a failure shows up only as an exception from an HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearLog();
        
        /// <summary>
        /// As with Connect's address, the new name is marshalled as a BSTR copied for the call
        /// only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RenameConnectedNOAHlink(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Parameterless with no result; like ClearLog, its effect can only be seen through later
        /// calls or an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadRegistrySetting();
    }

    /// <summary>
    /// Extends INOAHlink_Ch_Drv. The runtime builds a ComImport interface's vtable from its own
    /// declared members only, so every base member is declared again here with new, the same
    /// DispIds and the same order, and ResetBaudrate then takes the next slot. Dropping or
    /// reordering any redeclared member would shift ResetBaudrate onto the wrong COM method. Its
    /// Guid is the one NOAHlink_RS232_Drv also carries.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("4461E345-A678-4E1F-BB5D-D86B2E80FAEA")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface INOAHlink_Ch_Drv2 : Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv {
        
        /// <summary>
        /// Redeclared with new so it has its own slot in this interface; it keeps DispId 0 so
        /// late-bound indexing still reaches the default member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        new object this[
                    [global::System.Runtime.InteropServices.InAttribute()] int Index] {
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same DispId -4 enumerator and custom marshaler as in the base interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a", MarshalCookie="")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Redeclared Count, first of the base members repeated in base order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        new int Count {
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Same [In, Out] copy-back of hChannel as the base Rescan.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Rescan(
                    [global::System.Runtime.InteropServices.InAttribute()] byte hNOAHlink, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int hChannel);
        
        /// <summary>
        /// Same BSTR argument and pass-through int result as the base Connect.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new int Connect(
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrBD_ADDR);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void Disconnect(
                    int hChannel);

        /// <summary>
        /// Same get/set pair for the LogType property with an argument, kept in the base's
        /// position.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new Privevex.NOAHlink.Interop.RS232_Drv.LogTypeEnum get_LogType(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void set_LogType(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel, 
                    [global::System.Runtime.InteropServices.InAttribute()] Privevex.NOAHlink.Interop.RS232_Drv.LogTypeEnum pVal);

        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new bool get_IsConnected(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel);
        
        /// <summary>
        /// Same in/out array behaviour as the base SendData: the array passed in may come back
        /// replaced.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void SendData(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref byte[] psaData);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void WriteToLog(
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstr);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void ClearLog();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void RenameConnectedNOAHlink(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Last redeclared base member; anything added to this interface must come after it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void ReadRegistrySetting();
        
        /// <summary>
        /// The one member INOAHlink_Ch_Drv lacks. Casting a driver object to INOAHlink_Ch_Drv2 asks
        /// COM for this interface, and an object that does not implement it fails the cast with
        /// InvalidCastException.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetBaudrate();
    }

    /// <summary>
    /// Log level passed to set_LogType and returned by get_LogType, stored as int to match the size
    /// of a COM enum.
    /// </summary>
    public enum LogTypeEnum : int {
        
        /// <summary>
        /// Zero is also default(LogTypeEnum), so an unassigned field of this type reads as ltNone.
        /// </summary>
        ltNone = 0,
        
        /// <summary>
        /// Values rise by one from ltNone, so numeric comparisons such as level &gt;= ltMedium
        /// follow the declaration order.
        /// </summary>
        ltBasic = 1,
        
        ltMedium = 2,
        
        ltDetailed = 3,
    }

    /// <summary>
    /// Creatable coclass (FCanCreate): constructing it, usually through new NOAHlink_RS232_Drv(),
    /// makes the runtime create the COM object from this class's Guid. ComSourceInterfaces names
    /// the event interface by full type name in a list separated and ended by null characters,
    /// which is how the runtime finds the events to hook.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Privevex.NOAHlink.Interop.RS232_Drv._INOAHlink_Ch_DrvEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.GuidAttribute("9342866A-1228-11D5-9D21-00D0B76688DD")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NOAHlink_RS232_DrvClass : Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv2, NOAHlink_RS232_Drv, _INOAHlink_Ch_DrvEvents_Event, Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv {

        /// <summary>
        /// Public, virtual and extern with the body supplied by the runtime. It answers for
        /// INOAHlink_Ch_Drv2.GetEnumerator and, by signature match, for IEnumerable.GetEnumerator.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a", MarshalCookie="")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern global::System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Implements INOAHlink_Ch_Drv2.Rescan; hChannel is passed in and the driver's value is
        /// copied back into the caller's variable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rescan(
                    [global::System.Runtime.InteropServices.InAttribute()] byte hNOAHlink, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int hChannel);
        
        /// <summary>
        /// Calls through a class-typed reference or INOAHlink_Ch_Drv2 land here; calls through
        /// INOAHlink_Ch_Drv use the explicit entry further down.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Connect(
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrBD_ADDR);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect(
                    int hChannel);

        /// <summary>
        /// There is no LogType property on the class, so callers use these accessor methods
        /// directly, passing hChannel each time.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern Privevex.NOAHlink.Interop.RS232_Drv.LogTypeEnum get_LogType(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_LogType(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel, 
                    [global::System.Runtime.InteropServices.InAttribute()] Privevex.NOAHlink.Interop.RS232_Drv.LogTypeEnum pVal);

        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool get_IsConnected(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel);
        
        /// <summary>
        /// The array passed in can come back as another array here just as through the interfaces.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SendData(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref byte[] psaData);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void WriteToLog(
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstr);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ClearLog();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RenameConnectedNOAHlink(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// Parameterless and without a result, like ClearLog.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReadRegistrySetting();
        
        /// <summary>
        /// Declared once only: INOAHlink_Ch_Drv has no ResetBaudrate, so no explicit base entry is
        /// needed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ResetBaudrate();
        /// <summary>
        /// Implemented by the runtime through _INOAHlink_Ch_DrvEvents_Event. Handlers get the same
        /// by-ref array the COM source passes, and whatever array they leave is what goes back.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _INOAHlink_Ch_DrvEvents_OnDataEventHandler OnData;
        /// <summary>
        /// Handlers receive the int the driver passes to OnChannelError; it is not turned into an
        /// exception.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _INOAHlink_Ch_DrvEvents_OnChannelErrorEventHandler OnChannelError;
        /// <summary>
        /// Counterpart of the INOAHlink_Ch_Drv2 indexer; the attributes on its getter repeat the
        /// interface's so the VARIANT result is converted the same way on this path.
        /// </summary>
        extern object Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv2.this[[global::System.Runtime.InteropServices.InAttribute()] int Index] {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        /// <summary>
        /// Count for INOAHlink_Ch_Drv2, with no marshaling attributes because an int needs none.
        /// </summary>
        extern int Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv2.Count {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// These explicit implementations serve callers that hold the object as INOAHlink_Ch_Drv.
        /// Because INOAHlink_Ch_Drv2 hides the base members with new, the public methods above
        /// answer for INOAHlink_Ch_Drv2 and these entries answer for the base interface. The
        /// indexer and Count have no public counterpart, so they can only be reached through an
        /// interface reference.
        /// </summary>
        extern object Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv.this[[global::System.Runtime.InteropServices.InAttribute()] int Index] {
            // Base-interface indexer, with the same VARIANT-to-object conversion as the
            // INOAHlink_Ch_Drv2 one.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        /// <summary>
        /// Explicit GetEnumerator for INOAHlink_Ch_Drv keeps the same custom marshaler, so foreach
        /// over an INOAHlink_Ch_Drv reference also gets a wrapped IEnumVARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f" +
            "11d50a3a", MarshalCookie="")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern global::System.Collections.IEnumerator Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv.GetEnumerator();
        /// <summary>
        /// Base-interface Count, a separate entry from the INOAHlink_Ch_Drv2 one.
        /// </summary>
        extern int Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv.Count {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Base-interface Rescan keeps the [In, Out] ref on hChannel, so the copy-back happens on
        /// this path too.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv.Rescan(
                    [global::System.Runtime.InteropServices.InAttribute()] byte hNOAHlink, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int hChannel);
        /// <summary>
        /// Base-interface Connect, with the same BSTR argument and int result as the public method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv.Connect(
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrBD_ADDR);
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv.Disconnect(
                    int hChannel);
        /// <summary>
        /// Base-interface SendData also copies a replaced array back into the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv.SendData(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref byte[] psaData);
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv.WriteToLog(
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstr);
        /// <summary>
        /// The base ClearLog and ReadRegistrySetting need explicit entries too, because the base
        /// interface's members are hidden rather than inherited by INOAHlink_Ch_Drv2.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv.ClearLog();
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv.RenameConnectedNOAHlink(
                    [global::System.Runtime.InteropServices.InAttribute()] int hChannel, 
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv.ReadRegistrySetting();
    }

    /// <summary>
    /// Event interface that the COM object calls. It is IDispatch-only, so each call arrives
    /// through Invoke and is matched by DispId rather than by declaration order; changing DispId 1
    /// or 2 would stop that event reaching its handler.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("DA5F6C66-BBD2-11D4-9D21-00D0B76688DD")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _INOAHlink_Ch_DrvEvents {

        /// <summary>
        /// DispId 1 selects this method for data calls, with the byte array marshalled as a
        /// SAFEARRAY in both directions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnData(
                    [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref byte[] psaData);
        
        /// <summary>
        /// DispId 2 selects this method; the int is delivered as a plain value, not as an
        /// exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnChannelError(
                    [global::System.Runtime.InteropServices.InAttribute()] int hresult_error);
    }

    /// <summary>
    /// The events of _INOAHlink_Ch_DrvEvents as .NET events. ComEventInterface names the provider
    /// that the runtime creates when a handler is added to a NOAHlink_RS232_DrvClass event.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_INOAHlink_Ch_DrvEvents), typeof(_INOAHlink_Ch_DrvEvents_EventProvider))]
    public interface _INOAHlink_Ch_DrvEvents_Event {
        /// <summary>
        /// Uses the same delegate type the sink helper stores in m_OnDataDelegate, so handlers
        /// added here and there take the same by-ref signature.
        /// </summary>
        event _INOAHlink_Ch_DrvEvents_OnDataEventHandler OnData;
        /// <summary>
        /// Uses the delegate type held in m_OnChannelErrorDelegate.
        /// </summary>
        event _INOAHlink_Ch_DrvEvents_OnChannelErrorEventHandler OnChannelError;
    }

    /// <summary>
    /// Coclass interface: new NOAHlink_RS232_Drv() creates a NOAHlink_RS232_DrvClass through COM.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("4461E345-A678-4E1F-BB5D-D86B2E80FAEA")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(NOAHlink_RS232_DrvClass))]
    public interface NOAHlink_RS232_Drv : Privevex.NOAHlink.Interop.RS232_Drv.INOAHlink_Ch_Drv2, _INOAHlink_Ch_DrvEvents_Event {
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate type out of COM's view; it serves only managed
    /// handlers.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _INOAHlink_Ch_DrvEvents_OnChannelErrorEventHandler([global::System.Runtime.InteropServices.InAttribute()] int hresult_error);

    /// <summary>
    /// Handlers take psaData by ref: assigning a new array replaces what is passed on, while
    /// writing to its elements changes the same array in place.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _INOAHlink_Ch_DrvEvents_OnDataEventHandler([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref byte[] psaData);
}
