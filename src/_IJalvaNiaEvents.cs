/*
 * Declares the managed side of a COM control's outgoing events. _IJalvaNiaEvents lists twenty-nine
 * dispatch members keyed by DispId, and each member has a delegate type that gives the matching
 * handler signature. _IJalvaNiaEvents_Event then exposes each member as a C# event of that
 * delegate type. A managed client subscribes through _IJalvaNiaEvents_Event, and the
 * ComEventInterface attribute on it sends each add and remove to the provider type it names, which
 * ties the control's calls on the dispatch interface to the subscribed delegates. Warning 1591 for
 * public members without XML comments stays off from here to the restore at the end.
 */
#pragma warning disable 1591

namespace CommStudio
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dispatch interface for JalvaNia Control
    /// </summary>
    [ComImport()]
    [Guid("AF874E8E-C9E2-485E-BCD8-1F3C4BC7B71C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IJalvaNiaEvents
    {
        
        /// <summary>
        /// The control reaches each member through IDispatch by this DispId, not by name or by
        /// position in the interface. Every number here must therefore match the one the control
        /// fires, and swapping two would send an event to the wrong handler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Receive();
        
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime gives the member no managed body, as on every
        /// member of this imported interface; the runtime supplies the call path.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click();
        
        /// <summary>
        /// [In] and [Out] on a ref Int16 pass Keycode and Shift both ways: the control sends its
        /// values in, and whatever the handler leaves in them goes back to the control when the
        /// call returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyDown(
                    [Out] [In()] ref System.Int16 Keycode, 
                    [Out] [In()] ref System.Int16 Shift);
        
        /// <summary>
        /// KeyPress carries one 16-bit KeyAscii, passed both ways like KeyDown's values, so a value
        /// the handler writes is what the control receives back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyPress(
                    [Out] [In()] ref System.Int16 KeyAscii);
        
        /// <summary>
        /// KeyUp takes the same two parameters, with the same types and order, as KeyDown at DispId
        /// 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void KeyUp(
                    [Out] [In()] ref System.Int16 Keycode, 
                    [Out] [In()] ref System.Int16 Shift);
        
        /// <summary>
        /// Send, like most members here, takes no arguments, so a handler learns only that the
        /// control raised it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Send();
        
        /// <summary>
        /// CTSChanged, DSRChanged, CarrierChanged and Ring, at DispIds 7 to 10, pass no line state,
        /// so a handler that needs the state after the change must obtain it some other way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CTSChanged();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DSRChanged();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CarrierChanged();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ring();
        
        /// <summary>
        /// AbortFileTransfer and FinishFileTransfer, at 11 and 12, are separate from AbortFile and
        /// FinishFile, at 16 and 17. Each pair has its own DispIds and delegate types, so a handler
        /// attached to one pair is not called for the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AbortFileTransfer();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FinishFileTransfer();
        
        /// <summary>
        /// WaitForFile, PrepareFile, StartFile and TransferBlock, at DispIds 13 to 15 and 18, carry
        /// no file name, size or block data; they only signal a step.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void WaitForFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PrepareFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AbortFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FinishFile();
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransferBlock();
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnComm();
        
        /// <summary>
        /// Cancel is passed by reference in both directions. The sink hands it to the handler as
        /// out, and the value the handler leaves in Cancel is what the control receives back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Command(
                    [In()] CommCommand Command, 
                    [Out] [In()] ref bool Cancel);
        
        /// <summary>
        /// DblClick, Hide, Paint and Show, at 21 to 24, take no arguments; a Paint handler is given
        /// no region or drawing surface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DblClick();
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Hide();
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Paint();
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Show();
        
        /// <summary>
        /// All four parameters are passed by reference in both directions. The sink hands them to
        /// the handler as out, so a C# handler is required to assign Button, Shift, X and Y before
        /// returning, and those values go back to the control. The same applies to MouseDown and
        /// MouseUp.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseMove(
                    [Out] [In()] ref System.Int16 Button, 
                    [Out] [In()] ref System.Int16 Shift, 
                    [Out] [In()] ref float X, 
                    [Out] [In()] ref float Y);
        
        /// <summary>
        /// MouseDown has the same Int16, Int16, float, float list as MouseMove at 25 and MouseUp at
        /// 27. Button and Shift are 16-bit, X and Y are single-precision, and the delegates below
        /// keep those types in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseDown(
                    [Out] [In()] ref System.Int16 Button, 
                    [Out] [In()] ref System.Int16 Shift, 
                    [Out] [In()] ref float X, 
                    [Out] [In()] ref float Y);
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp(
                    [Out] [In()] ref System.Int16 Button, 
                    [Out] [In()] ref System.Int16 Shift, 
                    [Out] [In()] ref float X, 
                    [Out] [In()] ref float Y);
        
        /// <summary>
        /// NewConnection and LookUp, at 28 and 29, take no arguments. LookUp holds the highest
        /// DispId, so a new member needs an unused number, plus a delegate type and a same-named
        /// event in _IJalvaNiaEvents_Event.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NewConnection();
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LookUp();
    }

    /// <summary>
    /// The delegates are hidden from COM and are used only on the managed side. Each one must keep
    /// the same parameter list, types and ref/out modes as its interface member, so that an event
    /// raised through the interface can be forwarded to it unchanged, except that the values
    /// Command and the mouse events take by reference are out here.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_ReceiveEventHandler();

    /// <summary>
    /// Each parameterless delegate accepts any void method with no parameters, so one method group
    /// can be attached to several of these events at once.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_ClickEventHandler();

    /// <summary>
    /// ref with [In] and [Out] keeps KeyDown's two-way passing, so a change a handler makes to
    /// Keycode or Shift reaches the control. With several handlers attached, each one receives the
    /// value the previous one left.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_KeyDownEventHandler(
        [In] [Out] ref short Keycode, 
        [In] [Out] ref short Shift);

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_KeyPressEventHandler(
        [In] [Out] ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_KeyUpEventHandler(
        [In] [Out] ref short Keycode, 
        [In] [Out] ref short Shift);

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_SendEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_CTSChangedEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_DSRChangedEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_CarrierChangedEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_RingEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_AbortFileTransferEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_FinishFileTransferEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_WaitForFileEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_PrepareFileEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_StartFileEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_AbortFileEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_FinishFileEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_TransferBlockEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_OnCommEventHandler();

    /// <summary>
    /// Cancel is out, as the sink hands it on from Command. A handler must set it on every path, or
    /// the file does not compile.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_CommandEventHandler(
        [In] CommCommand Command, 
        out bool Cancel);

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_HideEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_PaintEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_ShowEventHandler();

    /// <summary>
    /// The sink hands MouseMove's four values on as out, so handlers must assign all four before
    /// returning.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_MouseMoveEventHandler(
        out short Button, 
        out short Shift, 
        out float X, 
        out float Y);

    /// <summary>
    /// With several handlers attached to MouseDown, the out variables are shared along the
    /// invocation list, so the values the last handler assigns are the ones that remain.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_MouseDownEventHandler(
        out short Button, 
        out short Shift, 
        out float X, 
        out float Y);

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_MouseUpEventHandler(
        out short Button, 
        out short Shift, 
        out float X, 
        out float Y);

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_NewConnectionEventHandler();

    [ComVisible(false)]
    public delegate void _IJalvaNiaEvents_LookUpEventHandler();

    /// <summary>
    /// ComEventInterface pairs the source interface _IJalvaNiaEvents with the provider type, and
    /// the runtime directs every add and remove on these events to that provider. FHidden hides the
    /// interface in a type library, and ComVisible(false) keeps it out of COM export, so only
    /// managed code uses it.
    /// </summary>
    [ComEventInterface(typeof(_IJalvaNiaEvents), typeof(_IJalvaNiaEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IJalvaNiaEvents_Event
    {
        /// <summary>
        /// Each event takes the name of one _IJalvaNiaEvents member, twenty-nine for twenty-nine,
        /// and uses a delegate type built from that same name.
        /// </summary>
        event _IJalvaNiaEvents_ReceiveEventHandler Receive;

        event _IJalvaNiaEvents_ClickEventHandler Click;

        event _IJalvaNiaEvents_KeyDownEventHandler KeyDown;

        event _IJalvaNiaEvents_KeyPressEventHandler KeyPress;

        event _IJalvaNiaEvents_KeyUpEventHandler KeyUp;

        event _IJalvaNiaEvents_SendEventHandler Send;

        event _IJalvaNiaEvents_CTSChangedEventHandler CTSChanged;

        event _IJalvaNiaEvents_DSRChangedEventHandler DSRChanged;

        event _IJalvaNiaEvents_CarrierChangedEventHandler CarrierChanged;

        event _IJalvaNiaEvents_RingEventHandler Ring;

        event _IJalvaNiaEvents_AbortFileTransferEventHandler AbortFileTransfer;

        event _IJalvaNiaEvents_FinishFileTransferEventHandler FinishFileTransfer;

        event _IJalvaNiaEvents_WaitForFileEventHandler WaitForFile;

        event _IJalvaNiaEvents_PrepareFileEventHandler PrepareFile;

        event _IJalvaNiaEvents_StartFileEventHandler StartFile;

        event _IJalvaNiaEvents_AbortFileEventHandler AbortFile;

        event _IJalvaNiaEvents_FinishFileEventHandler FinishFile;

        event _IJalvaNiaEvents_TransferBlockEventHandler TransferBlock;

        event _IJalvaNiaEvents_OnCommEventHandler OnComm;

        /// <summary>
        /// Every handler added to Command must assign Cancel. When several are attached, they share
        /// the one Cancel variable in turn, and the value set by the last handler is the one that
        /// remains.
        /// </summary>
        event _IJalvaNiaEvents_CommandEventHandler Command;

        event _IJalvaNiaEvents_DblClickEventHandler DblClick;

        event _IJalvaNiaEvents_HideEventHandler Hide;

        event _IJalvaNiaEvents_PaintEventHandler Paint;

        event _IJalvaNiaEvents_ShowEventHandler Show;

        /// <summary>
        /// MouseMove, MouseDown and MouseUp each have their own delegate type although the three
        /// signatures are identical. A delegate instance of one type cannot be added to another
        /// event directly, but the same method group can be attached to all three.
        /// </summary>
        event _IJalvaNiaEvents_MouseMoveEventHandler MouseMove;

        event _IJalvaNiaEvents_MouseDownEventHandler MouseDown;

        event _IJalvaNiaEvents_MouseUpEventHandler MouseUp;

        event _IJalvaNiaEvents_NewConnectionEventHandler NewConnection;

        event _IJalvaNiaEvents_LookUpEventHandler LookUp;
    }
}
#pragma warning restore 1591
