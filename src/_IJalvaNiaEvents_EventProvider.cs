/*
 * Connects .NET event handlers to a COM object's event source through its connection point
 * container. The first handler added looks up the connection point for a fixed interface id. Each
 * add then advises a new sink helper carrying just that one delegate, and records the sink with
 * its cookie. Each remove unadvises the first matching sink, and removing the last sink releases
 * the connection point so that the next add starts over. Every add, remove and Dispose runs under
 * lock(this), so they never interleave on one provider.
 */
namespace CommStudio
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IJalvaNiaEvents_EventProvider : _IJalvaNiaEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the object's lifetime, so Init can run again
        /// after a full teardown.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null before the first add and again after the last sink is removed or Dispose runs; Init
        /// replaces it with an empty list.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Also serves as the "initialized" flag: null means AddSink must call Init, and a non-null
        /// value implies the list is non-null too.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// The cast throws InvalidCastException here, at construction, if the object is not a
        /// connection point container; no COM call is made until an event is first added.
        /// </summary>
        public _IJalvaNiaEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Called only from AddSink, under the lock, when no connection point is held, so a second
        /// Init cannot overwrite live sinks.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            Guid eventsId = new Guid("AF874E8E-C9E2-485E-BCD8-1F3C4BC7B71C");
            // With the standard interop declaration, a failing HRESULT (for example, an object
            // without this event interface) surfaces as an exception, and the fields stay
            // unchanged.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every handler gets its own sink and cookie, even for the same event: two Click handlers
        /// give two sinks, and the object calls back each of them once per event.
        /// </summary>
        private void AddSink(Action<_IJalvaNiaEvents_SinkHelper> attach)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IJalvaNiaEvents_SinkHelper sink = new _IJalvaNiaEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned by Advise is the only key Unadvise accepts later, so it is
                // stored on the sink. If Advise throws, the sink is never listed and there is
                // nothing to undo.
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The delegate is set only after Advise succeeds, and the sink is listed only
                // after that, so a failed add leaves the list unchanged.
                attach(sink);
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// select reads the one delegate field that belongs to the event being removed, and handler
        /// is compared by Equals. Removing a handler that was never added, or removing after
        /// teardown, does nothing.
        /// </summary>
        private void RemoveSink(Func<_IJalvaNiaEvents_SinkHelper, Delegate> select, Delegate handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    _IJalvaNiaEvents_SinkHelper sink = (_IJalvaNiaEvents_SinkHelper)m_aEventSinkHelpers[i];
                    // Sinks created for other events have null in this field, so they are skipped.
                    Delegate current = select(sink);
                    if (current != null && current.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        // count was read before RemoveAt, so count 1 means the list is now empty.
                        // All three fields are then reset, and the next add runs Init again.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only the first match is removed: a handler added twice needs two
                        // removes. The break also stops the loop from reading a list that was just
                        // shortened or set to null.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Every event below follows this pattern: add writes one delegate field on a new sink, and
        /// remove reads the same field back to find it. A new event needs a matching field on the
        /// sink helper, used in both accessors.
        /// </summary>
        public event _IJalvaNiaEvents_ReceiveEventHandler Receive
        {
            add { AddSink(sink => sink.m_ReceiveDelegate = value); }
            remove { RemoveSink(sink => sink.m_ReceiveDelegate, value); }
        }

        public event _IJalvaNiaEvents_ClickEventHandler Click
        {
            add { AddSink(sink => sink.m_ClickDelegate = value); }
            remove { RemoveSink(sink => sink.m_ClickDelegate, value); }
        }

        public event _IJalvaNiaEvents_KeyDownEventHandler KeyDown
        {
            add { AddSink(sink => sink.m_KeyDownDelegate = value); }
            remove { RemoveSink(sink => sink.m_KeyDownDelegate, value); }
        }

        public event _IJalvaNiaEvents_KeyPressEventHandler KeyPress
        {
            add { AddSink(sink => sink.m_KeyPressDelegate = value); }
            remove { RemoveSink(sink => sink.m_KeyPressDelegate, value); }
        }

        public event _IJalvaNiaEvents_KeyUpEventHandler KeyUp
        {
            add { AddSink(sink => sink.m_KeyUpDelegate = value); }
            remove { RemoveSink(sink => sink.m_KeyUpDelegate, value); }
        }

        public event _IJalvaNiaEvents_SendEventHandler Send
        {
            add { AddSink(sink => sink.m_SendDelegate = value); }
            remove { RemoveSink(sink => sink.m_SendDelegate, value); }
        }

        public event _IJalvaNiaEvents_CTSChangedEventHandler CTSChanged
        {
            add { AddSink(sink => sink.m_CTSChangedDelegate = value); }
            remove { RemoveSink(sink => sink.m_CTSChangedDelegate, value); }
        }

        public event _IJalvaNiaEvents_DSRChangedEventHandler DSRChanged
        {
            add { AddSink(sink => sink.m_DSRChangedDelegate = value); }
            remove { RemoveSink(sink => sink.m_DSRChangedDelegate, value); }
        }

        public event _IJalvaNiaEvents_CarrierChangedEventHandler CarrierChanged
        {
            add { AddSink(sink => sink.m_CarrierChangedDelegate = value); }
            remove { RemoveSink(sink => sink.m_CarrierChangedDelegate, value); }
        }

        public event _IJalvaNiaEvents_RingEventHandler Ring
        {
            add { AddSink(sink => sink.m_RingDelegate = value); }
            remove { RemoveSink(sink => sink.m_RingDelegate, value); }
        }

        public event _IJalvaNiaEvents_AbortFileTransferEventHandler AbortFileTransfer
        {
            add { AddSink(sink => sink.m_AbortFileTransferDelegate = value); }
            remove { RemoveSink(sink => sink.m_AbortFileTransferDelegate, value); }
        }

        public event _IJalvaNiaEvents_FinishFileTransferEventHandler FinishFileTransfer
        {
            add { AddSink(sink => sink.m_FinishFileTransferDelegate = value); }
            remove { RemoveSink(sink => sink.m_FinishFileTransferDelegate, value); }
        }

        public event _IJalvaNiaEvents_WaitForFileEventHandler WaitForFile
        {
            add { AddSink(sink => sink.m_WaitForFileDelegate = value); }
            remove { RemoveSink(sink => sink.m_WaitForFileDelegate, value); }
        }

        public event _IJalvaNiaEvents_PrepareFileEventHandler PrepareFile
        {
            add { AddSink(sink => sink.m_PrepareFileDelegate = value); }
            remove { RemoveSink(sink => sink.m_PrepareFileDelegate, value); }
        }

        public event _IJalvaNiaEvents_StartFileEventHandler StartFile
        {
            add { AddSink(sink => sink.m_StartFileDelegate = value); }
            remove { RemoveSink(sink => sink.m_StartFileDelegate, value); }
        }

        public event _IJalvaNiaEvents_AbortFileEventHandler AbortFile
        {
            add { AddSink(sink => sink.m_AbortFileDelegate = value); }
            remove { RemoveSink(sink => sink.m_AbortFileDelegate, value); }
        }

        public event _IJalvaNiaEvents_FinishFileEventHandler FinishFile
        {
            add { AddSink(sink => sink.m_FinishFileDelegate = value); }
            remove { RemoveSink(sink => sink.m_FinishFileDelegate, value); }
        }

        public event _IJalvaNiaEvents_TransferBlockEventHandler TransferBlock
        {
            add { AddSink(sink => sink.m_TransferBlockDelegate = value); }
            remove { RemoveSink(sink => sink.m_TransferBlockDelegate, value); }
        }

        public event _IJalvaNiaEvents_OnCommEventHandler OnComm
        {
            add { AddSink(sink => sink.m_OnCommDelegate = value); }
            remove { RemoveSink(sink => sink.m_OnCommDelegate, value); }
        }

        public event _IJalvaNiaEvents_CommandEventHandler Command
        {
            add { AddSink(sink => sink.m_CommandDelegate = value); }
            remove { RemoveSink(sink => sink.m_CommandDelegate, value); }
        }

        public event _IJalvaNiaEvents_DblClickEventHandler DblClick
        {
            add { AddSink(sink => sink.m_DblClickDelegate = value); }
            remove { RemoveSink(sink => sink.m_DblClickDelegate, value); }
        }

        public event _IJalvaNiaEvents_HideEventHandler Hide
        {
            add { AddSink(sink => sink.m_HideDelegate = value); }
            remove { RemoveSink(sink => sink.m_HideDelegate, value); }
        }

        public event _IJalvaNiaEvents_PaintEventHandler Paint
        {
            add { AddSink(sink => sink.m_PaintDelegate = value); }
            remove { RemoveSink(sink => sink.m_PaintDelegate, value); }
        }

        public event _IJalvaNiaEvents_ShowEventHandler Show
        {
            add { AddSink(sink => sink.m_ShowDelegate = value); }
            remove { RemoveSink(sink => sink.m_ShowDelegate, value); }
        }

        public event _IJalvaNiaEvents_MouseMoveEventHandler MouseMove
        {
            add { AddSink(sink => sink.m_MouseMoveDelegate = value); }
            remove { RemoveSink(sink => sink.m_MouseMoveDelegate, value); }
        }

        public event _IJalvaNiaEvents_MouseDownEventHandler MouseDown
        {
            add { AddSink(sink => sink.m_MouseDownDelegate = value); }
            remove { RemoveSink(sink => sink.m_MouseDownDelegate, value); }
        }

        public event _IJalvaNiaEvents_MouseUpEventHandler MouseUp
        {
            add { AddSink(sink => sink.m_MouseUpDelegate = value); }
            remove { RemoveSink(sink => sink.m_MouseUpDelegate, value); }
        }

        public event _IJalvaNiaEvents_NewConnectionEventHandler NewConnection
        {
            add { AddSink(sink => sink.m_NewConnectionDelegate = value); }
            remove { RemoveSink(sink => sink.m_NewConnectionDelegate, value); }
        }

        public event _IJalvaNiaEvents_LookUpEventHandler LookUp
        {
            add { AddSink(sink => sink.m_LookUpDelegate = value); }
            remove { RemoveSink(sink => sink.m_LookUpDelegate, value); }
        }

        /// <summary>
        /// Detaches every sink still listed and releases the connection point, as RemoveSink does
        /// after the last sink. Named Finalize, so the compiler warns (CS0465); nothing calls it
        /// but Dispose, and it lets no exception out.
        /// </summary>
        public void Finalize()
        {
            // Takes the same lock as AddSink and RemoveSink, so a teardown cannot run partway
            // through an add or remove.
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        // The list is non-null here, because Init sets it together with the
                        // connection point and every teardown path clears both together.
                        foreach (_IJalvaNiaEvents_SinkHelper sink in m_aEventSinkHelpers)
                        {
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // The finally block clears both fields even if an Unadvise throws partway
                    // through and the release is skipped. A later add then starts fresh through
                    // Init, and a later remove returns at once.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }

        /// <summary>
        /// Safe to call twice: the second call finds no connection point and only clears fields
        /// that are already null.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
