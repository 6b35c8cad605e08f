/*
 * Turns .NET event subscriptions on the option frame into connection-point sinks. The constructor
 * looks up the frame's connection point for OptionFrameEvents once. Each add builds a new sink
 * helper that holds only that one handler, advises it and keeps it, along with its cookie, in a
 * list. Each remove finds the first kept sink whose field for that event equals the handler,
 * unadvises it by its cookie and drops it. Handlers never share a sink, so each one has its own
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace Microsoft.Vbe.Interop.Forms
{
    // Connects a sink to the frame for each handler added, and disconnects it by its cookie.
    public sealed class OptionFrameEvents_EventProvider
    {
        /// <summary>
        /// Set only by the constructor; every Advise and Unadvise goes through this one point.
        /// </summary>
        private readonly IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// One sink for each handler currently added, in add order; adding the same handler twice
        /// keeps two sinks, and each remove drops only one of them.
        /// </summary>
        private readonly List<OptionFrameEvents_SinkHelper> m_aEventSinkHelpers = new List<OptionFrameEvents_SinkHelper>();

        public OptionFrameEvents_EventProvider(object obj)
        {
            // obj must implement IConnectionPointContainer, or the cast below throws
            // InvalidCastException and no connection point is stored.
            Guid riid = typeof(OptionFrameEvents).GUID;
            ((IConnectionPointContainer)obj).FindConnectionPoint(ref riid, out m_ConnectionPoint);
        }

        public event OptionFrameEvents_AddControlEventHandler AddControl
        {
            // Only this event's field is set on the new sink, so that sink carries a single
            // handler and leaves every other event field unset.
            add { Connect(s => s.m_AddControlDelegate = value); }
            // Matching uses delegate equality, so a separate lambda with the same body is a
            // different delegate and removes nothing, as the last test checks.
            remove { Disconnect(s => s.m_AddControlDelegate == value); }
        }

        public event OptionFrameEvents_BeforeDragOverEventHandler BeforeDragOver
        {
            add { Connect(s => s.m_BeforeDragOverDelegate = value); }
            remove { Disconnect(s => s.m_BeforeDragOverDelegate == value); }
        }

        public event OptionFrameEvents_BeforeDropOrPasteEventHandler BeforeDropOrPaste
        {
            add { Connect(s => s.m_BeforeDropOrPasteDelegate = value); }
            remove { Disconnect(s => s.m_BeforeDropOrPasteDelegate == value); }
        }

        public event OptionFrameEvents_ClickEventHandler Click
        {
            add { Connect(s => s.m_ClickDelegate = value); }
            remove { Disconnect(s => s.m_ClickDelegate == value); }
        }

        public event OptionFrameEvents_DblClickEventHandler DblClick
        {
            add { Connect(s => s.m_DblClickDelegate = value); }
            remove { Disconnect(s => s.m_DblClickDelegate == value); }
        }

        public event OptionFrameEvents_ErrorEventHandler Error
        {
            add { Connect(s => s.m_ErrorDelegate = value); }
            remove { Disconnect(s => s.m_ErrorDelegate == value); }
        }

        public event OptionFrameEvents_KeyDownEventHandler KeyDown
        {
            add { Connect(s => s.m_KeyDownDelegate = value); }
            remove { Disconnect(s => s.m_KeyDownDelegate == value); }
        }

        public event OptionFrameEvents_KeyPressEventHandler KeyPress
        {
            add { Connect(s => s.m_KeyPressDelegate = value); }
            remove { Disconnect(s => s.m_KeyPressDelegate == value); }
        }

        public event OptionFrameEvents_KeyUpEventHandler KeyUp
        {
            add { Connect(s => s.m_KeyUpDelegate = value); }
            remove { Disconnect(s => s.m_KeyUpDelegate == value); }
        }

        public event OptionFrameEvents_LayoutEventHandler Layout
        {
            add { Connect(s => s.m_LayoutDelegate = value); }
            remove { Disconnect(s => s.m_LayoutDelegate == value); }
        }

        public event OptionFrameEvents_MouseDownEventHandler MouseDown
        {
            add { Connect(s => s.m_MouseDownDelegate = value); }
            remove { Disconnect(s => s.m_MouseDownDelegate == value); }
        }

        public event OptionFrameEvents_MouseMoveEventHandler MouseMove
        {
            add { Connect(s => s.m_MouseMoveDelegate = value); }
            remove { Disconnect(s => s.m_MouseMoveDelegate == value); }
        }

        public event OptionFrameEvents_MouseUpEventHandler MouseUp
        {
            add { Connect(s => s.m_MouseUpDelegate = value); }
            remove { Disconnect(s => s.m_MouseUpDelegate == value); }
        }

        public event OptionFrameEvents_RemoveControlEventHandler RemoveControl
        {
            add { Connect(s => s.m_RemoveControlDelegate = value); }
            remove { Disconnect(s => s.m_RemoveControlDelegate == value); }
        }

        public event OptionFrameEvents_ScrollEventHandler Scroll
        {
            add { Connect(s => s.m_ScrollDelegate = value); }
            remove { Disconnect(s => s.m_ScrollDelegate == value); }
        }

        public event OptionFrameEvents_ZoomEventHandler Zoom
        {
            add { Connect(s => s.m_ZoomDelegate = value); }
            remove { Disconnect(s => s.m_ZoomDelegate == value); }
        }

        public event OptionFrameEvents_EnterEventHandler Enter
        {
            add { Connect(s => s.m_EnterDelegate = value); }
            remove { Disconnect(s => s.m_EnterDelegate == value); }
        }

        public event OptionFrameEvents_ExitEventHandler Exit
        {
            add { Connect(s => s.m_ExitDelegate = value); }
            remove { Disconnect(s => s.m_ExitDelegate == value); }
        }

        private void Connect(Action<OptionFrameEvents_SinkHelper> attach)
        {
            OptionFrameEvents_SinkHelper sink = new OptionFrameEvents_SinkHelper();
            // The handler is attached before Advise, so the sink already holds it by the time the
            // frame can first call it.
            attach(sink);
            // Advise writes the cookie straight into the sink's field, and the sink is listed only
            // after Advise returns, so a failed Advise leaves nothing in the list.
            m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
            m_aEventSinkHelpers.Add(sink);
        }

        // A handler that was never added finds no sink, and nothing changes.
        private void Disconnect(Predicate<OptionFrameEvents_SinkHelper> holds)
        {
            // FindIndex gives the first match in add order, so of two sinks holding the same
            // handler, the earlier one is removed first.
            int i = m_aEventSinkHelpers.FindIndex(holds);
            if (i < 0)
            {
                return;
            }
            // The cookie is read before RemoveAt, and if Unadvise throws, the sink stays in the
            // list.
            m_ConnectionPoint.Unadvise(m_aEventSinkHelpers[i].m_dwCookie);
            m_aEventSinkHelpers.RemoveAt(i);
        }
    }
}
