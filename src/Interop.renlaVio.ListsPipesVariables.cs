/*
 * Gives .NET code a managed view of COM types so it can create the database's list, pipe and
 * variable objects and call them like ordinary classes. Each creatable wrapper class implements a
 * dual interface whose methods carry fixed DispIds, together with an event side tied to an
 * IDispatch-only source interface whose single Changed member has DispId 1. A call leaves a
 * wrapper's extern method, passes through the runtime's COM marshaller and reaches the native
 * object, with names sent as BSTRs and record values as VARIANTs. enum_TYPES is the only enum
 * these signatures take; the other two give names to numeric codes that callers compare against.
 */
namespace renlaVio {
    using System;


    /// <summary>
    /// Outgoing notification interface for the pipe object. The native side calls into it through
    /// IDispatch, so a managed sink is matched by this GUID and its member by DispId, not by vtable
    /// position.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1FE1516B-8C22-46E6-A4B9-B5C06487E7CC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface __obj_PIPE {
        
        /// <summary>
        /// Takes no arguments, so a notification says only that something changed; a handler must
        /// read any new state from the object itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Changed();
    }

    /// <summary>
    /// Handler shape for the pipe's Changed notification; hidden from COM because only managed
    /// subscribers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __obj_PIPE_ChangedEventHandler();

    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__obj_PIPE), typeof(__obj_PIPE_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface __obj_PIPE_Event {
        
        event __obj_PIPE_ChangedEventHandler Changed;
    }

    /// <summary>
    /// Same pattern as the pipe sink but for the double-valued variable; its GUID, not its name, is
    /// what ties it to the native event source.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F6047EA3-81A0-4FFA-A3CA-42E771F9E7F5")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface __var_DOUBLE {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Changed();
    }

    /// <summary>
    /// Has no parameters, so a subscriber to a double variable learns nothing but the fact of a
    /// change and must fetch the current value itself.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __var_DOUBLE_ChangedEventHandler();

    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__var_DOUBLE), typeof(__var_DOUBLE_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface __var_DOUBLE_Event {
        
        event __var_DOUBLE_ChangedEventHandler Changed;
    }

    /// <summary>
    /// Integer counterpart of the double sink, identical in shape; only the GUID differs, so a
    /// copied sink that keeps the old GUID would be matched against the wrong source.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A3ED38A8-CADA-4FAD-BB2D-75FB922829FB")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface __var_INTEGER {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Changed();
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __var_INTEGER_ChangedEventHandler();

    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__var_INTEGER), typeof(__var_INTEGER_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface __var_INTEGER_Event {
        
        event __var_INTEGER_ChangedEventHandler Changed;
    }

    /// <summary>
    /// String-variable counterpart of the integer and double sinks, again told apart only by GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A235AE5A-3C9F-4572-9EA7-8CB606F6AF1F")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface __var_STRING {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Changed();
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __var_STRING_ChangedEventHandler();

    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__var_STRING), typeof(__var_STRING_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface __var_STRING_Event {
        
        event __var_STRING_ChangedEventHandler Changed;
    }

    /// <summary>
    /// Dual interface of the list object, callable through its vtable or through IDispatch by
    /// DispId. For a ComImport interface the order of the declared methods defines the vtable
    /// slots, so members must not be reordered, inserted or removed, or early-bound calls land in
    /// the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("24505611-B9DB-42EC-A8C4-4C274F261269")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _obj_LIST {
        
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from the native object is thrown as a
        /// COMException instead of being returned, and this holds for every member of this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void FireChanged();
        
        /// <summary>
        /// Sends a BSTR name, a type code and a VARIANT value and returns a bool. Because varValue
        /// is ref and marked In and Out, the caller must pass a variable and may get a different
        /// object back, for example object v = 42; list.Create("count", enum_TYPES.bwINTEGER, ref
        /// v); and then reread v.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool Create([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string varName, [System.Runtime.InteropServices.InAttribute()] enum_TYPES varType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object varValue);
        
        /// <summary>
        /// Only Description is required; the other four are C# optional parameters whose defaults
        /// are compiled into each call site, so SetProperties("Tank level", 500) sends Resolution
        /// 0, MinValue 0.0 and MaxValue 0.0, meaning equal limits of zero.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SetProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description, [System.Runtime.InteropServices.InAttribute()] int RefreshRate = 0, [System.Runtime.InteropServices.InAttribute()] int Resolution = 0, [System.Runtime.InteropServices.InAttribute()] double MinValue = 0d, [System.Runtime.InteropServices.InAttribute()] double MaxValue = 0d);
        
        /// <summary>
        /// Same inputs and the same two-way VARIANT as Create, but it returns an int instead of a
        /// bool, the same type FindHandle takes as RecordHandle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809376)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int CreateHandle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string varName, [System.Runtime.InteropServices.InAttribute()] enum_TYPES varType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object varValue);
        
        /// <summary>
        /// Returns only a bool, so any record it locates can be remembered only inside the native
        /// object; the parameterless DELETE, FindFirst and FindNext likewise act on whatever state
        /// that object holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool FindHandle([System.Runtime.InteropServices.InAttribute()] int RecordHandle);
        
        /// <summary>
        /// Has no parameter, so its target cannot be named in the call and must already be fixed by
        /// state in the native object when it runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool DELETE();
        
        /// <summary>
        /// Neither this nor FindNext takes arguments, so progress between calls can live only in
        /// the native object, and two loops over the same instance share one position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool FindFirst();
        
        /// <summary>
        /// A loop on the bool result, for example if (list.FindFirst()) do { ... } while
        /// (list.FindNext());, stops at the first false. Being the last declared method, it sits in
        /// the final vtable slot, so any new member belongs after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809380)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool FindNext();
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("24505611-B9DB-42EC-A8C4-4C274F261269")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(obj_LISTClass))]
    public interface obj_LIST : _obj_LIST, __obj_LIST_Event {
    }

    /// <summary>
    /// Dual interface of the pipe object; as with the list interface, its declaration order is the
    /// vtable order and must stay as it is.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E5A0CA7B-F7E5-4002-AEE6-B4DCA9C20FFD")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _obj_PIPE {
        
        /// <summary>
        /// Shares its name with members on the list and variable interfaces but has a different
        /// DispId here, so each interface's numbers must be kept as they stand rather than copied
        /// across.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void FireChanged();
        
        /// <summary>
        /// Takes nothing and returns a bool, so a trigger carries no payload of its own; any data
        /// has to travel through some other object, such as a variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SendTrigger();
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E5A0CA7B-F7E5-4002-AEE6-B4DCA9C20FFD")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(obj_PIPEClass))]
    public interface obj_PIPE : _obj_PIPE, __obj_PIPE_Event {
    }

    /// <summary>
    /// Each of the three variable interfaces declares only FireChanged, all with DispId 1610809349;
    /// no member declared here reads or writes the value itself.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("007431F1-A9B9-4C35-87AE-0A0BA9BDA2C9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _var_DOUBLE {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void FireChanged();
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("007431F1-A9B9-4C35-87AE-0A0BA9BDA2C9")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(var_DOUBLEClass))]
    public interface var_DOUBLE : _var_DOUBLE, __var_DOUBLE_Event {
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("73624CED-B5DD-40A9-B64E-997B6DC9111C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _var_INTEGER {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void FireChanged();
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("73624CED-B5DD-40A9-B64E-997B6DC9111C")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(var_INTEGERClass))]
    public interface var_INTEGER : _var_INTEGER, __var_INTEGER_Event {
    }

    /// <summary>
    /// Same single-member shape as the double and integer interfaces, kept under its own GUID so
    /// the runtime can tell the three apart when casting a COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8A4F98E0-399D-4350-9B5B-100A195971A3")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _var_STRING {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void FireChanged();
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8A4F98E0-399D-4350-9B5B-100A195971A3")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(var_STRINGClass))]
    public interface var_STRING : _var_STRING, __var_STRING_Event {
    }

    /// <summary>
    /// Codes as plain ints: the named failures run from -1 to -33 with -8 absent, plus -8001, and
    /// RTDB_NIL_IND is the only positive member. No member is zero, so default(enum_ERRORCODES)
    /// matches no name, and casting any int to this type succeeds even when the number has no name.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("449088BE-B6B2-42E3-92D3-EA73F64E8DFD")]
    public enum enum_ERRORCODES {
        
        E_TABLE_FULL = -1,
        
        E_USERFUNCTION_NILINDEX = -2,
        
        E_PRIMKEY_NOT_UNIQUE = -3,
        
        E_USERFUNCTION_NOINDEX = -4,
        
        E_INVALID_VARCHAR_LEN = -5,
        
        E_OUT_OF_SHARED_MEMORY = -6,
        
        E_NULLBYTE_BEFORE_END0FSTRING = -7,
        
        /// <summary>
        /// Follows -7 directly; no member uses -8, so treating the codes as one contiguous range
        /// would count an unnamed value as known.
        /// </summary>
        E_DUPLICATE_KEY = -9,
        
        E_INVALID_RECORD_INDEX = -10,
        
        E_NO_RECORD_EXISTS = -11,
        
        E_PRIMKEY_WOULD_CHANGE = -12,
        
        E_INVALID_TABLE_NUMBER = -13,
        
        E_TRIGGERCREATE_REDUNDANT = -14,
        
        E_TRIGER_NOT_FOUND = -15,
        
        E_TABLE_NOT_FOUND = -16,
        
        E_NO_WRITE_PRIVILEGE = -17,
        
        E_PRIMKEY_TOO_LOW = -18,
        
        E_PRIMKEY_TOO_HIGH = -19,
        
        E_PURGE_TRIGGER_AT_KEEPALL = -20,
        
        E_INVALID_KEY_INDEX = -21,
        
        E_KEY_IS_NOT_PRIMKEY = -22,
        
        E_KEY_IS_NOT_USERFUNCTION = -23,
        
        E_INVALID_CURSOR = -24,
        
        E_FETCH_OUT_OF_BOUNDS = -25,
        
        E_TABLE_IS_NOT_UNIQUE = -26,
        
        E_INVALID_BOUNDS = -27,
        
        E_INVALID_OPERAND = -28,
        
        E_INVALID_PARAMETER = -29,
        
        E_DECISION_FUNCTION_ABORT = -30,
        
        E_DECISION_FUNCTION_ERROR = -31,
        
        E_INDEX_MISMATCH = -32,
        
        E_INDEX_ALREADY_IN_USE = -33,
        
        /// <summary>
        /// Stands far outside the run above, so a range check such as code &lt;= -1 &amp;&amp; code
        /// &gt;= -33 leaves it out and it needs its own test.
        /// </summary>
        E_INVALID_HANDLE = -8001,
        
        /// <summary>
        /// 65535 is the largest unsigned 16-bit value and the only non-negative member, so a test
        /// like code &lt; 0 never treats it as a failure.
        /// </summary>
        RTDB_NIL_IND = 65535,
    }

    /// <summary>
    /// Comparison kinds numbered 1 to 5 with no zero member, so an uninitialised field of this type
    /// holds 0, which matches no kind; Enum.IsDefined reports that before the value is used.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("769751E6-A651-409A-9CB9-1AC6CEFDCE2C")]
    public enum enum_OPERANDS {
        
        EXACT_MATCH = 1,
        
        SMALLER_THAN = 2,
        
        SMALLER_OR_EQUAL = 3,
        
        GREATER_THAN = 4,
        
        GREATER_OR_EQUAL = 5,
    }

    /// <summary>
    /// Type codes taken by Create and CreateHandle. The values 0, 2 and 4 are not consecutive, so
    /// stepping through them by adding one yields undefined codes, and since C# allows casting any
    /// int, (enum_TYPES)1 compiles and is sent unchanged.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6B1E4214-4C28-4E13-9B3A-32AFD5AAB251")]
    public enum enum_TYPES {
        
        /// <summary>
        /// Being 0, this is the default of the enum, so a varType that was never set means integer
        /// instead of raising an error.
        /// </summary>
        bwINTEGER = 0,
        
        bwDOUBLE = 2,
        
        bwSTRING = 4,
    }

    /// <summary>
    /// Creatable wrapper for the list object: new obj_LISTClass() makes the runtime create the COM
    /// object from this class GUID. ClassInterfaceType.None means callers reach members only
    /// through the listed interfaces, and ComSourceInterfaces names the outgoing interface in a
    /// null-separated list ending in two nulls, which links the event side to the native connection
    /// point.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("renlaVio.__obj_LIST" +
        "\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("281DFCC7-11C6-487D-BF0F-9A0F0A015751")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class obj_LISTClass : _obj_LIST, obj_LIST, __obj_LIST_Event {
        
        /// <summary>
        /// Extern members here have no managed body; the runtime forwards each call to the COM
        /// object, and every DispId must equal the one on _obj_LIST or late-bound callers reach a
        /// different member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void FireChanged();

        /// <summary>
        /// Keep these marshaling attributes identical to _obj_LIST.Create, otherwise calls made
        /// through the class and through the interface pass the name and value differently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool Create([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string varName, [System.Runtime.InteropServices.InAttribute()] enum_TYPES varType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object varValue);

        /// <summary>
        /// These defaults are separate from those on _obj_LIST; the compiler uses the defaults of
        /// whichever type a call is made through, so changing them in one place alters only calls
        /// made through that type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809375)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool SetProperties([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Description, [System.Runtime.InteropServices.InAttribute()] int RefreshRate = 0, [System.Runtime.InteropServices.InAttribute()] int Resolution = 0, [System.Runtime.InteropServices.InAttribute()] double MinValue = 0d, [System.Runtime.InteropServices.InAttribute()] double MaxValue = 0d);

        /// <summary>
        /// The only list method whose result is an int rather than a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809376)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern int CreateHandle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string varName, [System.Runtime.InteropServices.InAttribute()] enum_TYPES varType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object varValue);

        [System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool FindHandle([System.Runtime.InteropServices.InAttribute()] int RecordHandle);

        /// <summary>
        /// The class implements _obj_LIST implicitly by matching public names, so this uppercase
        /// name and its signature must change together with the interface or the class no longer
        /// compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool DELETE();

        [System.Runtime.InteropServices.DispIdAttribute(1610809379)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool FindFirst();

        /// <summary>
        /// Implements _obj_LIST.FindNext by matching name, signature and DispId, so any edit
        /// belongs in both declarations.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809380)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool FindNext();

        public virtual extern event __obj_LIST_ChangedEventHandler Changed;
    }

    /// <summary>
    /// Creatable pipe wrapper; it declares the two dual-interface methods, while its event side
    /// comes from __obj_PIPE named in ComSourceInterfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("renlaVio.__obj_PIPE" +
        "\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("79FDEA18-00CD-4AFC-B398-A571FB392366")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class obj_PIPEClass : _obj_PIPE, obj_PIPE, __obj_PIPE_Event {
        
        /// <summary>
        /// DispId 1610809350 must match _obj_PIPE.FireChanged, not the list's 1610809373 for the
        /// same name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void FireChanged();

        /// <summary>
        /// Forwarded to the native object like every extern here; a failing HRESULT surfaces as a
        /// COMException rather than a false result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool SendTrigger();

        public virtual extern event __obj_PIPE_ChangedEventHandler Changed;
    }

    /// <summary>
    /// The three variable wrappers differ only in their GUIDs and source interface names, and each
    /// declares FireChanged as its sole member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("renlaVio.__var_DOUBLE" +
        "\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("2505F192-1076-421D-B7AE-924FACD321F3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class var_DOUBLEClass : _var_DOUBLE, var_DOUBLE, __var_DOUBLE_Event {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void FireChanged();

        public virtual extern event __var_DOUBLE_ChangedEventHandler Changed;
    }

    /// <summary>
    /// Integer wrapper, paired with __var_INTEGER for notifications through its source interface
    /// string.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("renlaVio.__var_INTEGER" +
        "\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("53DCA8D8-1312-4D14-B243-FF8CBDAF4182")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class var_INTEGERClass : _var_INTEGER, var_INTEGER, __var_INTEGER_Event {
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void FireChanged();

        public virtual extern event __var_INTEGER_ChangedEventHandler Changed;
    }

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("renlaVio.__var_STRING" +
        "\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("177835DA-0239-4AB7-8305-5388CA665A39")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class var_STRINGClass : _var_STRING, var_STRING, __var_STRING_Event {
        
        /// <summary>
        /// Carries DispId 1610809349 like the other variable wrappers, which does not clash because
        /// DispIds only need to be distinct within one interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void FireChanged();

        public virtual extern event __var_STRING_ChangedEventHandler Changed;
    }
}
