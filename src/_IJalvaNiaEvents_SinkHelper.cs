/*
 * Routes callbacks from a COM control into managed delegates. The control calls a method of
 * _IJalvaNiaEvents on this sink, and that method checks the matching m_...Delegate field and, if
 * it is set, invokes it with the same arguments. Parameterless events stay parameterless, and ref
 * arguments let a handler's changes flow back to the control. Handlers are attached by assigning
 * the public delegate fields directly. The internal constructor starts every field as null, so an
 * event is silently dropped until its field is given a delegate. The m_dwCookie field sits
 * alongside the delegates and starts at zero.
 */
namespace CommStudio
{
    /// <summary>
    /// Sink object the COM control calls back into through the _IJalvaNiaEvents interface. Each
    /// interface method forwards to one delegate field, and a null field makes that event a no-op.
    /// No class interface is generated, so COM sees only the implemented event interface.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IJalvaNiaEvents_SinkHelper
        : _IJalvaNiaEvents
    {
        /// <summary>
        /// Each of these fields can hold a combined (multicast) delegate. Invoking the field then
        /// calls every handler in the order they were combined, because the sink keeps no handler
        /// list of its own and relies entirely on the delegate's invocation list.
        /// </summary>
        public _IJalvaNiaEvents_ReceiveEventHandler m_ReceiveDelegate;
        public _IJalvaNiaEvents_ClickEventHandler m_ClickDelegate;
        public _IJalvaNiaEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _IJalvaNiaEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _IJalvaNiaEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _IJalvaNiaEvents_SendEventHandler m_SendDelegate;
        public _IJalvaNiaEvents_CTSChangedEventHandler m_CTSChangedDelegate;
        public _IJalvaNiaEvents_DSRChangedEventHandler m_DSRChangedDelegate;
        public _IJalvaNiaEvents_CarrierChangedEventHandler m_CarrierChangedDelegate;
        public _IJalvaNiaEvents_RingEventHandler m_RingDelegate;
        public _IJalvaNiaEvents_AbortFileTransferEventHandler m_AbortFileTransferDelegate;
        public _IJalvaNiaEvents_FinishFileTransferEventHandler m_FinishFileTransferDelegate;
        public _IJalvaNiaEvents_WaitForFileEventHandler m_WaitForFileDelegate;
        public _IJalvaNiaEvents_PrepareFileEventHandler m_PrepareFileDelegate;
        public _IJalvaNiaEvents_StartFileEventHandler m_StartFileDelegate;
        public _IJalvaNiaEvents_AbortFileEventHandler m_AbortFileDelegate;
        public _IJalvaNiaEvents_FinishFileEventHandler m_FinishFileDelegate;
        public _IJalvaNiaEvents_TransferBlockEventHandler m_TransferBlockDelegate;
        public _IJalvaNiaEvents_OnCommEventHandler m_OnCommDelegate;
        public _IJalvaNiaEvents_CommandEventHandler m_CommandDelegate;
        public _IJalvaNiaEvents_DblClickEventHandler m_DblClickDelegate;
        public _IJalvaNiaEvents_HideEventHandler m_HideDelegate;
        public _IJalvaNiaEvents_PaintEventHandler m_PaintDelegate;
        public _IJalvaNiaEvents_ShowEventHandler m_ShowDelegate;
        public _IJalvaNiaEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _IJalvaNiaEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _IJalvaNiaEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _IJalvaNiaEvents_NewConnectionEventHandler m_NewConnectionDelegate;
        public _IJalvaNiaEvents_LookUpEventHandler m_LookUpDelegate;
        /// <summary>
        /// Starts at zero in the constructor, and no method in this class reads or writes it
        /// afterwards. It changes only when other code assigns this public field.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The delegate is invoked synchronously on whatever thread the control calls in on, so the
        /// control's call does not return until the handler returns. An exception thrown by the
        /// handler propagates out of this method.
        /// </summary>
        public void Receive()
        {
            if (m_ReceiveDelegate != null)
            {
                m_ReceiveDelegate();
                return;
            }
        }

        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
                return;
            }
        }

        /// <summary>
        /// Keycode and Shift reach the handler by reference, so values it assigns are returned to
        /// the control. With a combined delegate, each later handler sees the values the earlier
        /// handlers left.
        /// </summary>
        public void KeyDown(ref short Keycode, ref short Shift)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref Keycode, ref Shift);
                return;
            }
        }

        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                // Passed by reference, so a handler that changes KeyAscii changes the value the
                // control receives back.
                m_KeyPressDelegate(ref KeyAscii);
                return;
            }
        }

        /// <summary>
        /// Uses the same ref pass-through as KeyDown. If the handler leaves Keycode and Shift
        /// untouched, or no handler is set, the control gets back exactly the values it passed in.
        /// </summary>
        public void KeyUp(ref short Keycode, ref short Shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref Keycode, ref Shift);
                return;
            }
        }

        public void Send()
        {
            if (m_SendDelegate != null)
            {
                m_SendDelegate();
                return;
            }
        }

        /// <summary>
        /// This callback and the other parameterless ones in this class carry no data from the
        /// control. A handler learns only that the event fired.
        /// </summary>
        public void CTSChanged()
        {
            if (m_CTSChangedDelegate != null)
            {
                m_CTSChangedDelegate();
                return;
            }
        }

        public void DSRChanged()
        {
            if (m_DSRChangedDelegate != null)
            {
                m_DSRChangedDelegate();
                return;
            }
        }

        public void CarrierChanged()
        {
            if (m_CarrierChangedDelegate != null)
            {
                m_CarrierChangedDelegate();
                return;
            }
        }

        public void Ring()
        {
            if (m_RingDelegate != null)
            {
                m_RingDelegate();
                return;
            }
        }

        public void AbortFileTransfer()
        {
            if (m_AbortFileTransferDelegate != null)
            {
                m_AbortFileTransferDelegate();
                return;
            }
        }

        public void FinishFileTransfer()
        {
            if (m_FinishFileTransferDelegate != null)
            {
                m_FinishFileTransferDelegate();
                return;
            }
        }

        public void WaitForFile()
        {
            if (m_WaitForFileDelegate != null)
            {
                m_WaitForFileDelegate();
                return;
            }
        }

        public void PrepareFile()
        {
            if (m_PrepareFileDelegate != null)
            {
                m_PrepareFileDelegate();
                return;
            }
        }

        public void StartFile()
        {
            if (m_StartFileDelegate != null)
            {
                m_StartFileDelegate();
                return;
            }
        }

        public void AbortFile()
        {
            if (m_AbortFileDelegate != null)
            {
                m_AbortFileDelegate();
                return;
            }
        }

        public void FinishFile()
        {
            if (m_FinishFileDelegate != null)
            {
                m_FinishFileDelegate();
                return;
            }
        }

        public void TransferBlock()
        {
            if (m_TransferBlockDelegate != null)
            {
                m_TransferBlockDelegate();
                return;
            }
        }

        public void OnComm()
        {
            if (m_OnCommDelegate != null)
            {
                m_OnCommDelegate();
                return;
            }
        }

        /// <summary>
        /// Command is passed by value straight to the handler. When no handler is set, the out call
        /// below never runs, so Cancel goes back to the control with the value the control
        /// supplied.
        /// </summary>
        public void Command(CommCommand Command, ref bool Cancel)
        {
            if (m_CommandDelegate != null)
            {
                // The incoming Cancel is passed as out, so the handler must assign it and whatever
                // it had on entry is not visible to the handler. The value the handler sets is what
                // goes back to the control through the ref parameter.
                m_CommandDelegate(Command, out Cancel);
                return;
            }
        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate();
                return;
            }
        }

        public void Hide()
        {
            if (m_HideDelegate != null)
            {
                m_HideDelegate();
                return;
            }
        }

        public void Paint()
        {
            if (m_PaintDelegate != null)
            {
                m_PaintDelegate();
                return;
            }
        }

        public void Show()
        {
            if (m_ShowDelegate != null)
            {
                m_ShowDelegate();
                return;
            }
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(out Button, out Shift, out X, out Y);
                return;
            }
        }

        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(out Button, out Shift, out X, out Y);
                return;
            }
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(out Button, out Shift, out X, out Y);
                return;
            }
        }

        public void NewConnection()
        {
            if (m_NewConnectionDelegate != null)
            {
                m_NewConnectionDelegate();
                return;
            }
        }

        /// <summary>
        /// The null check before each call is what lets callers attach any subset of handlers.
        /// LookUp, like every other callback here, returns at once with no effect when its field is
        /// null.
        /// </summary>
        public void LookUp()
        {
            if (m_LookUpDelegate != null)
            {
                m_LookUpDelegate();
                return;
            }
        }

        /// <summary>
        /// Being internal, only code in this assembly can create a sink. The explicit zero and null
        /// assignments below match the fields' default values, so a new sink ignores every callback
        /// until a delegate field is assigned.
        /// </summary>
        internal _IJalvaNiaEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ReceiveDelegate = null;
            m_ClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_SendDelegate = null;
            m_CTSChangedDelegate = null;
            m_DSRChangedDelegate = null;
            m_CarrierChangedDelegate = null;
            m_RingDelegate = null;
            m_AbortFileTransferDelegate = null;
            m_FinishFileTransferDelegate = null;
            m_WaitForFileDelegate = null;
            m_PrepareFileDelegate = null;
            m_StartFileDelegate = null;
            m_AbortFileDelegate = null;
            m_FinishFileDelegate = null;
            m_TransferBlockDelegate = null;
            m_OnCommDelegate = null;
            m_CommandDelegate = null;
            m_DblClickDelegate = null;
            m_HideDelegate = null;
            m_PaintDelegate = null;
            m_ShowDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseUpDelegate = null;
            m_NewConnectionDelegate = null;
            m_LookUpDelegate = null;
        }
    }
}
