/*
 * Declares managed COM interop bindings for a set of objects whose members dial and hang up, send
 * and receive data, write to a host screen and report file-transfer progress, along with the
 * enumerations those members take. Each creatable class is paired with an interface of the same
 * GUID that carries a CoClass attribute, so C# code can write `new CommPort()` or `new JalvaNia()`
 * and get the matching class. Every class method is extern, and the runtime forwards each call to
 * the COM object. The collection interfaces hand out their items through an enumerator under
 * DispId -4. The script-extension event provider reaches its connection point through the source
 * object's IConnectionPointContainer: the constructor stores the container, and Init must run
 * before the connection point or the helper list hold anything.
 */
namespace CommStudio
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Dispatch interface for the script extension's events. It has no members.
    /// </summary>
    [ComImport()]
    [Guid("0B19D61D-BDA9-4951-B47E-D418737752EA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IScriptExtensionEvents
    {
    }
    
    /// <summary>
    /// Binds the empty events dispinterface to its provider class through ComEventInterface.
    /// Because this interface declares no events, ScriptExtensionClass exposes nothing to subscribe
    /// to, even though it implements it.
    /// </summary>
    [ComEventInterface(typeof(_IScriptExtensionEvents), typeof(_IScriptExtensionEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IScriptExtensionEvents_Event
    {
    }
    
    /// <summary>
    /// Sink object for the events dispinterface. Since that interface has no members, this helper
    /// implements no callbacks and only carries the connection cookie.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IScriptExtensionEvents_SinkHelper : _IScriptExtensionEvents
    {
        
        /// <summary>
        /// Holds the cookie an IConnectionPoint.Advise call would return for this sink. A value of
        /// 0 means no connection has been recorded, because the constructor sets it to 0 and
        /// nothing here assigns it again.
        /// </summary>
        public int m_dwCookie;
        
        internal _IScriptExtensionEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    
    /// <summary>
    /// Event provider that the runtime pairs with _IScriptExtensionEvents_Event. It keeps the
    /// source's connection-point container, a connection point and a list of sink helpers. With no
    /// events to add or remove, its only work is the lookup in Init.
    /// </summary>
    internal sealed class _IScriptExtensionEvents_EventProvider : _IScriptExtensionEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor from the source object. Init reads it to find the connection
        /// point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until Init runs, then an empty list meant to hold
        /// _IScriptExtensionEvents_SinkHelper instances.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init stores the result of FindConnectionPoint.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for a fixed interface ID, keeps it, and then creates the
        /// empty sink-helper list. Both fields stay null until this method has run at least once.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Builds the interface ID from a 16-byte array through the Guid(byte[]) constructor.
            // That constructor needs exactly 16 bytes.
            Guid eventsId = new Guid(new byte[] { 29, 214, 25, 11, 169, 189, 81, 73, 180, 126, 212, 24, 115, 119, 82, 234 });
            // FindConnectionPoint takes the ID by reference. If the container has no connection
            // point for that ID, the runtime turns the failing HRESULT into an exception, so the
            // assignments after it never run.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Only stores the source. The connection-point lookup waits until Init.
        /// </summary>
        public _IScriptExtensionEvents_EventProvider(object source)
        {
            // The cast throws InvalidCastException when the source object does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)source;
        }
        
        /// <summary>
        /// Only suppresses finalization. The stored container, connection point and helper list are
        /// left as they are.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Values run 0 to 2 with no gaps, so default(AutoSize) is AutoSize_None.
    /// </summary>
    public enum AutoSize
    {
        
        AutoSize_None = 0,
        
        AutoSize_Terminal = 1,
        
        AutoSize_Parent = 2,
    }
    
    public enum BackSpace
    {
        
        BackSpace_Destructive = 0,
        
        BackSpace_NonDestructive = 1,
    }
    
    public enum CaptureMode
    {
        
        Capture_Standard = 0,
        
        Capture_Binary = 1,
        
        Capture_Visible = 2,
    }
    
    public enum ColorFilter
    {
        
        ColorFilter_Full = 0,
        
        ColorFilter_Gray = 1,
        
        ColorFilter_BW = 2,
    }
    
    public enum CommBorderStyle
    {
        
        CommBorderStyle_None = 0,
        
        CommBorderStyle_Single = 1,
    }
    
    /// <summary>
    /// Numbering starts at 1, so default(CommCommand), which is 0, matches no named member. Check
    /// for it before passing a value to DoCommand.
    /// </summary>
    public enum CommCommand
    {
        
        CommCommand_New = 1,
        
        CommCommand_Open = 2,
        
        CommCommand_Save = 3,
        
        CommCommand_SaveAs = 4,
        
        CommCommand_Copy = 5,
        
        CommCommand_Paste = 6,
        
        CommCommand_Connect = 7,
        
        CommCommand_Disconnect = 8,
        
        CommCommand_SendFile = 9,
        
        CommCommand_ReceiveFile = 10,
        
        CommCommand_Properties = 11,
        
        CommCommand_Font = 12,
        
        CommCommand_PortProperties = 13,
        
        CommCommand_SysInfo = 14,
    }
    
    /// <summary>
    /// Error_None is 0 and every other member falls in the consecutive range 1001 to 1010. Code
    /// that sorts errors by number can test for values above 1000.
    /// </summary>
    public enum CommError
    {
        
        Error_None = 0,
        
        Error_Break = 1001,
        
        Error_CtsTimeOut = 1002,
        
        Error_DsrTimeOut = 1003,
        
        Error_FrameError = 1004,
        
        Error_InputTimeOut = 1005,
        
        Error_DataOverrun = 1006,
        
        Error_CarrierTimeOut = 1007,
        
        Error_ReceiveBufferOverflow = 1008,
        
        Error_Parity = 1009,
        
        Error_SendBufferOverflow = 1010,
    }
    
    /// <summary>
    /// Members 1 to 7 are consecutive, and Event_Transfer stands apart at 100. No member is 0, so
    /// default(CommEvent) is unnamed.
    /// </summary>
    public enum CommEvent
    {
        
        Event_Send = 1,
        
        Event_Receive = 2,
        
        Event_Cts = 3,
        
        Event_Dsr = 4,
        
        Event_Carrier = 5,
        
        Event_Ring = 6,
        
        Event_Eof = 7,
        
        Event_Transfer = 100,
    }
    
    /// <summary>
    /// Only two modes, 0 and 1, so default(CommInputMode) is InputMode_Text.
    /// </summary>
    public enum CommInputMode
    {
        
        InputMode_Text = 0,
        
        InputMode_Binary = 1,
    }
    
    /// <summary>
    /// Shares its GUID with ICommPort, and CoClass points to CommPortClass. This lets `new
    /// CommPort()` compile to creating CommPortClass while the variable is typed by the interface.
    /// </summary>
    [ComImport()]
    [Guid("506BE83A-2FD4-4991-97F7-66B6D23BEEB4")]
    [CoClass(typeof(CommPortClass))]
    public interface CommPort : ICommPort
    {
    }
    
    /// <summary>
    /// FCanCreate marks the class as creatable through COM. ClassInterface None stops the runtime
    /// from making an extra class interface, so only the listed interfaces are exposed.
    /// </summary>
    [ComImport()]
    [Guid("8C7A5605-F0AE-42AC-9190-2800D2A39539")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CommPortClass : ICommPort, CommStudio.CommPort, IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets C# foreach work over the port object.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshale" +
            "r, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Values 0 to 2. default(CommandState) is CommandState_Disabled.
    /// </summary>
    public enum CommandState
    {
        
        CommandState_Disabled = 0,
        
        CommandState_Enabled = 1,
        
        CommandState_Hidden = 2,
    }
    
    /// <summary>
    /// FHidden only hides the type in the type library. The enum can still be used from C#.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public enum DialMode
    {
        
        Dial_Tone = 0,
        
        Dial_Pulse = 1,
    }
    
    public enum Emulation
    {
        
        Emulation_None = 0,
        
        Emulation_TTY = 1,
        
        Emulation_Ansi = 2,
        
        Emulation_VT52 = 3,
        
        Emulation_VT100 = 4,
    }
    
    public enum EndOfLineMode
    {
        
        EndOfLineMode_NextLine = 0,
        
        EndOfLineMode_DoNothing = 1,
        
        EndOfLineMode_WrapLine = 2,
        
        EndOfLineMode_WrapScreen = 3,
    }
    
    /// <summary>
    /// Handshaking_Both has value 3, which equals XonXoff (1) or-ed with Hardware (2).
    /// Handshaking_Default is 4 and does not combine that way.
    /// </summary>
    public enum Handshaking
    {
        
        Handshaking_None = 0,
        
        Handshaking_XonXoff = 1,
        
        Handshaking_Hardware = 2,
        
        Handshaking_Both = 3,
        
        Handshaking_Default = 4,
    }
    
    /// <summary>
    /// Dual interface, so its members can be called through the vtable or through IDispatch.
    /// FNonExtensible means the dispatch interface exposes only what is declared. Its sole member
    /// is the enumerator.
    /// </summary>
    [ComImport()]
    [Guid("506BE83A-2FD4-4991-97F7-66B6D23BEEB4")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible))]
    public interface ICommPort : IEnumerable
    {
        
        /// <summary>
        /// The `new` modifier hides IEnumerable.GetEnumerator, so that this declaration, with its
        /// DispId and custom marshaler, is the one COM calls.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshale" +
            "r, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Dual interface for the main control object. Each member's DispId must match the COM type's
    /// numbering, because late-bound callers go by that number rather than by the member's
    /// position.
    /// </summary>
    [ComImport()]
    [Guid("BC7B346A-F92E-4072-90E1-ADDDD58F02F5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IJalvaNia
    {
        
        /// <summary>
        /// SpecialName and the let_ prefix make this a by-reference property put for the standard
        /// font DispId -512. The font is assigned as an IFontDisp object, not copied as a value.
        /// </summary>
        [SpecialName]
        [DispId(-512)]
        void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        
        [DispId(4)]
        void About();
        
        [DispId(116)]
        void DoCommand([In()] CommStudio.CommCommand Command);
        
        [DispId(130)]
        bool PropertiesDialog();
        
        [DispId(133)]
        CommStudio.PortType GetPortType([In()] [MarshalAs(UnmanagedType.BStr)] string PortName);
        
        [DispId(134)]
        void ShowSysInfo();
        
        [DispId(136)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TranslatePhoneNumber([In()] [MarshalAs(UnmanagedType.BStr)] string Number);
        
        /// <summary>
        /// Arguments come in the order column, row, length, which is the reverse of HostLocate's
        /// row, column. Swapping them compiles without error because both are short.
        /// </summary>
        [DispId(137)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ContentsAt([In()] short col, [In()] short row, [In()] short len);
        
        [DispId(138)]
        short HostInputKey();
        
        /// <summary>
        /// MaximumLength is a 16-bit short, so values above 32767 cannot be passed.
        /// </summary>
        [DispId(139)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HostInput([In()] short MaximumLength);
        
        [DispId(140)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HostInputPassword([In()] short MaximumLength);
        
        [DispId(141)]
        void HostPrint([In()] [MarshalAs(UnmanagedType.BStr)] string Text);
        
        /// <summary>
        /// Takes row first and then column, unlike ContentsAt.
        /// </summary>
        [DispId(142)]
        void HostLocate([In()] short row, [In()] short col);
        
        [DispId(143)]
        void HostColor([In()] CommStudio.TerminalColor Foreground, [In()] CommStudio.TerminalColor Background);
        
        [DispId(144)]
        void HostCLS();
        
        [DispId(146)]
        bool WaitUntilEndOfTransfer();
        
        /// <summary>
        /// Exposed as a plain method named put_AllowSending rather than a C# property, so callers
        /// set the value by calling it. No getter is declared.
        /// </summary>
        [DispId(147)]
        void put_AllowSending([In()] bool newVal);
    }
    
    /// <summary>
    /// Dual interface for the scripting object, numbered 1 to 7 with no DispId 4.
    /// </summary>
    [ComImport()]
    [Guid("FB0607EA-2AEC-463A-985A-972540B6E893")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IScriptExtension
    {
        
        [DispId(1)]
        bool Dial([In()] [MarshalAs(UnmanagedType.BStr)] string PhoneNumber);
        
        [DispId(2)]
        bool HangUp();
        
        /// <summary>
        /// Every argument is marshaled as a VARIANT. Only Text1 is required; Text2 to Text10 carry
        /// Optional, so C# callers can leave them out.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WaitFor([In()] [MarshalAs(UnmanagedType.Struct)] object Text1, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text2, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text3, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text4, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text5, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text6, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text7, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text8, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text9, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text10);
        
        [DispId(5)]
        void Send([In()] [MarshalAs(UnmanagedType.BStr)] string Data);
        
        /// <summary>
        /// ByteCount is an optional VARIANT, so the method can be called with no argument.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Receive([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ByteCount);
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReceiveLine();
    }
    
    /// <summary>
    /// Same layout as ICommPort: a dual, non-extensible collection interface whose only member is
    /// the DispId -4 enumerator.
    /// </summary>
    [ComImport()]
    [Guid("A990ABD0-C243-4A4C-BDD0-E895EDF459D9")]
    [TypeLibType((TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible))]
    public interface ITapiLocation : IEnumerable
    {
        
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshale" +
            "r, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// default(PortType) is PortType_Unknown, so an uninitialized value reads as unknown.
    /// </summary>
    public enum PortType
    {
        
        PortType_Unknown = 0,
        
        PortType_Serial = 1,
        
        PortType_Modem = 2,
    }
    
    public enum ResumeMethod
    {
        
        ResumeMethod_Never = 0,
        
        ResumeMethod_Always = 1,
    }
    
    /// <summary>
    /// Same GUID as IJalvaNia with CoClass JalvaNiaClass. Code typed as JalvaNia gets both the
    /// methods and the events interface.
    /// </summary>
    [ComImport()]
    [Guid("BC7B346A-F92E-4072-90E1-ADDDD58F02F5")]
    [CoClass(typeof(JalvaNiaClass))]
    public interface JalvaNia : IJalvaNia, _IJalvaNiaEvents_Event
    {
    }
    
    /// <summary>
    /// ComSourceInterfaces names the outgoing events interface as a string ending in two NUL
    /// characters, which the runtime reads as the end of the list.
    /// </summary>
    [ComImport()]
    [Guid("AC7079FB-0AC8-4EA7-BC2F-F2778D23CEF3")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CommStudio._IJalvaNiaEvents\0\0")]
    public class JalvaNiaClass : IJalvaNia, CommStudio.JalvaNia, _IJalvaNiaEvents_Event
    {
        /// <summary>
        /// Same DispId and marshaling as the interface declaration. The runtime routes the extern
        /// body to the COM object.
        /// </summary>
        [SpecialName]
        [DispId(-512)]
        public virtual extern void let_Font([In()] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        
        [DispId(4)]
        public virtual extern void About();
        
        [DispId(116)]
        public virtual extern void DoCommand([In()] CommStudio.CommCommand Command);
        
        [DispId(130)]
        public virtual extern bool PropertiesDialog();
        
        [DispId(133)]
        public virtual extern CommStudio.PortType GetPortType([In()] [MarshalAs(UnmanagedType.BStr)] string PortName);
        
        [DispId(134)]
        public virtual extern void ShowSysInfo();
        
        [DispId(136)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string TranslatePhoneNumber([In()] [MarshalAs(UnmanagedType.BStr)] string Number);
        
        [DispId(137)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ContentsAt([In()] short col, [In()] short row, [In()] short len);
        
        [DispId(138)]
        public virtual extern short HostInputKey();
        
        [DispId(139)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HostInput([In()] short MaximumLength);
        
        [DispId(140)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string HostInputPassword([In()] short MaximumLength);
        
        [DispId(141)]
        public virtual extern void HostPrint([In()] [MarshalAs(UnmanagedType.BStr)] string Text);
        
        [DispId(142)]
        public virtual extern void HostLocate([In()] short row, [In()] short col);
        
        [DispId(143)]
        public virtual extern void HostColor([In()] CommStudio.TerminalColor Foreground, [In()] CommStudio.TerminalColor Background);
        
        [DispId(144)]
        public virtual extern void HostCLS();
        
        [DispId(146)]
        public virtual extern bool WaitUntilEndOfTransfer();
        
        [DispId(147)]
        public virtual extern void put_AllowSending([In()] bool newVal);
        
        /// <summary>
        /// All events are extern. Adding or removing a handler is handled by the interop runtime
        /// rather than by any C# body.
        /// </summary>
        public virtual extern event _IJalvaNiaEvents_ReceiveEventHandler Receive;
        
        public virtual extern event _IJalvaNiaEvents_ClickEventHandler Click;
        
        public virtual extern event _IJalvaNiaEvents_KeyDownEventHandler KeyDown;
        
        public virtual extern event _IJalvaNiaEvents_KeyPressEventHandler KeyPress;
        
        public virtual extern event _IJalvaNiaEvents_KeyUpEventHandler KeyUp;
        
        public virtual extern event _IJalvaNiaEvents_SendEventHandler Send;
        
        public virtual extern event _IJalvaNiaEvents_CTSChangedEventHandler CTSChanged;
        
        public virtual extern event _IJalvaNiaEvents_DSRChangedEventHandler DSRChanged;
        
        public virtual extern event _IJalvaNiaEvents_CarrierChangedEventHandler CarrierChanged;
        
        public virtual extern event _IJalvaNiaEvents_RingEventHandler Ring;
        
        public virtual extern event _IJalvaNiaEvents_AbortFileTransferEventHandler AbortFileTransfer;
        
        public virtual extern event _IJalvaNiaEvents_FinishFileTransferEventHandler FinishFileTransfer;
        
        public virtual extern event _IJalvaNiaEvents_WaitForFileEventHandler WaitForFile;
        
        public virtual extern event _IJalvaNiaEvents_PrepareFileEventHandler PrepareFile;
        
        public virtual extern event _IJalvaNiaEvents_StartFileEventHandler StartFile;
        
        public virtual extern event _IJalvaNiaEvents_AbortFileEventHandler AbortFile;
        
        public virtual extern event _IJalvaNiaEvents_FinishFileEventHandler FinishFile;
        
        public virtual extern event _IJalvaNiaEvents_TransferBlockEventHandler TransferBlock;
        
        public virtual extern event _IJalvaNiaEvents_OnCommEventHandler OnComm;
        
        public virtual extern event _IJalvaNiaEvents_CommandEventHandler Command;
        
        public virtual extern event _IJalvaNiaEvents_DblClickEventHandler DblClick;
        
        public virtual extern event _IJalvaNiaEvents_HideEventHandler Hide;
        
        public virtual extern event _IJalvaNiaEvents_PaintEventHandler Paint;
        
        public virtual extern event _IJalvaNiaEvents_ShowEventHandler Show;
        
        public virtual extern event _IJalvaNiaEvents_MouseMoveEventHandler MouseMove;
        
        public virtual extern event _IJalvaNiaEvents_MouseDownEventHandler MouseDown;
        
        public virtual extern event _IJalvaNiaEvents_MouseUpEventHandler MouseUp;
        
        public virtual extern event _IJalvaNiaEvents_NewConnectionEventHandler NewConnection;
        
        public virtual extern event _IJalvaNiaEvents_LookUpEventHandler LookUp;
    }
    
    /// <summary>
    /// Same GUID as IScriptExtension with CoClass ScriptExtensionClass. It also takes in the empty
    /// events interface.
    /// </summary>
    [ComImport()]
    [Guid("FB0607EA-2AEC-463A-985A-972540B6E893")]
    [CoClass(typeof(ScriptExtensionClass))]
    public interface ScriptExtension : IScriptExtension, _IScriptExtensionEvents_Event
    {
    }
    
    /// <summary>
    /// FHidden together with FCanCreate means the class can be created even though type-library
    /// browsers hide it.
    /// </summary>
    [ComImport()]
    [Guid("F51D9948-E1C4-43E2-BDEA-ACF227E1E54E")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("CommStudio._IScriptExtensionEvents\0\0")]
    public class ScriptExtensionClass : IScriptExtension, CommStudio.ScriptExtension, _IScriptExtensionEvents_Event
    {
        
        [DispId(1)]
        public virtual extern bool Dial([In()] [MarshalAs(UnmanagedType.BStr)] string PhoneNumber);
        
        [DispId(2)]
        public virtual extern bool HangUp();
        
        /// <summary>
        /// Must keep the ten-VARIANT signature and DispId 3 exactly as in IScriptExtension, or the
        /// interface mapping no longer lines up.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WaitFor([In()] [MarshalAs(UnmanagedType.Struct)] object Text1, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text2, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text3, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text4, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text5, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text6, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text7, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text8, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text9, [In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object Text10);
        
        [DispId(5)]
        public virtual extern void Send([In()] [MarshalAs(UnmanagedType.BStr)] string Data);
        
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Receive([In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object ByteCount);
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReceiveLine();
    }
    
    public enum StatusDialog
    {
        
        Dialog_Hidden = 0,
        
        Dialog_Modal = 1,
        
        Dialog_Modeless = 2,
    }
    
    /// <summary>
    /// Same GUID as ITapiLocation with CoClass TapiLocationClass, so `new TapiLocation()` creates
    /// that class.
    /// </summary>
    [ComImport()]
    [Guid("A990ABD0-C243-4A4C-BDD0-E895EDF459D9")]
    [CoClass(typeof(TapiLocationClass))]
    public interface TapiLocation : ITapiLocation
    {
    }
    
    /// <summary>
    /// Creatable collection class. Its enumerator is exposed the same way as CommPortClass's.
    /// </summary>
    [ComImport()]
    [Guid("93C8E029-E99E-4159-A17B-5521B579F805")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TapiLocationClass : ITapiLocation, CommStudio.TapiLocation, IEnumerable
    {
        
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshale" +
            "r, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Values follow a fixed bit pattern: 1, 2 and 4 combine for the base colors, and 8 gives the
    /// light variant. For example, Cyan is 1 + 2 = 3, and LightCyan is 8 + 3 = 11. Every value from
    /// 0 to 15 is named.
    /// </summary>
    public enum TerminalColor
    {
        
        Black = 0,
        
        Blue = 1,
        
        Green = 2,
        
        Cyan = 3,
        
        Red = 4,
        
        Magenta = 5,
        
        Brown = 6,
        
        LightGray = 7,
        
        DarkGray = 8,
        
        LightBlue = 9,
        
        LightGreen = 10,
        
        LightCyan = 11,
        
        LightRed = 12,
        
        LightMagenta = 13,
        
        Yellow = 14,
        
        White = 15,
    }
    
    /// <summary>
    /// Consecutive values 0 to 6, so default(XferProtocol) is Protocol_XModemChecksum.
    /// </summary>
    public enum XferProtocol
    {
        
        Protocol_XModemChecksum = 0,
        
        Protocol_XModemCRC = 1,
        
        Protocol_XModem1K = 2,
        
        Protocol_YModem = 3,
        
        Protocol_YModemG = 4,
        
        Protocol_ZModem = 5,
        
        Protocol_Kermit = 6,
    }
    
    /// <summary>
    /// Failure is the only negative value and Success is 0. The positive values 1 to 7 name
    /// intermediate transfer states, so a test for value &gt; 0 means "neither success nor
    /// failure".
    /// </summary>
    public enum XferStatus
    {
        
        TransferStatus_Failure = -1,
        
        TransferStatus_Success = 0,
        
        TransferStatus_WaitForFile = 1,
        
        TransferStatus_Prepare = 2,
        
        TransferStatus_Starting = 3,
        
        TransferStatus_Transfering = 4,
        
        TransferStatus_FileAbort = 5,
        
        TransferStatus_TransferAborting = 6,
        
        TransferStatus_EndOfFile = 7,
    }
}
