/*
 * Receives event calls through the OptionFrameEvents interface and relays each one to a matching
 * public delegate field, so managed code handles an event by assigning a delegate. Each method
 * checks its own field and, when it is set, invokes it with the arguments in the same order;
 * otherwise it returns without doing anything. The fields are shared state read on every call. The
 * internal constructor starts every delegate at null and the cookie at zero, so no event reaches
 * managed code until a delegate is assigned.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Vbe.Interop.Forms
{
    /// <summary>
    /// FHidden marks the type as hidden in its type library. ClassInterfaceType.None means COM
    /// clients get no generated class interface and see the type only through the OptionFrameEvents
    /// interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class OptionFrameEvents_SinkHelper : OptionFrameEvents
    {
        /// <summary>
        /// There is one delegate field per interface method, and a null field means that event is
        /// ignored. Assigning a field replaces any earlier handler, while delegates combined with +
        /// all run in turn when the event is relayed.
        /// </summary>
        public OptionFrameEvents_AddControlEventHandler m_AddControlDelegate;
        public OptionFrameEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate;
        public OptionFrameEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate;
        public OptionFrameEvents_ClickEventHandler m_ClickDelegate;
        public OptionFrameEvents_DblClickEventHandler m_DblClickDelegate;
        public OptionFrameEvents_ErrorEventHandler m_ErrorDelegate;
        public OptionFrameEvents_KeyDownEventHandler m_KeyDownDelegate;
        public OptionFrameEvents_KeyPressEventHandler m_KeyPressDelegate;
        public OptionFrameEvents_KeyUpEventHandler m_KeyUpDelegate;
        public OptionFrameEvents_LayoutEventHandler m_LayoutDelegate;
        public OptionFrameEvents_MouseDownEventHandler m_MouseDownDelegate;
        public OptionFrameEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public OptionFrameEvents_MouseUpEventHandler m_MouseUpDelegate;
        public OptionFrameEvents_RemoveControlEventHandler m_RemoveControlDelegate;
        public OptionFrameEvents_ScrollEventHandler m_ScrollDelegate;
        public OptionFrameEvents_ZoomEventHandler m_ZoomDelegate;
        public OptionFrameEvents_EnterEventHandler m_EnterDelegate;
        public OptionFrameEvents_ExitEventHandler m_ExitDelegate;
        /// <summary>
        /// This integer is kept with the sink and set to zero by the constructor; no method in this
        /// class reads or changes it.
        /// </summary>
        public int m_dwCookie;

        public void AddControl(Control a)
        {
            // Without this null check, an event with no handler would throw on invocation; with
            // it, the call is a no-op.
            if (m_AddControlDelegate != null)
            {
                m_AddControlDelegate(a);
                return;
            }
        }

        public void BeforeDragOver(ReturnBoolean a, Control b, DataObject c, float d, float e, fmDragState f, ReturnEffect g, short h)
        {
            if (m_BeforeDragOverDelegate != null)
            {
                // Arguments keep their positions, and the delegate signature has to match the
                // interface order exactly.
                m_BeforeDragOverDelegate(a, b, c, d, e, f, g, h);
                return;
            }
        }

        /// <summary>
        /// This relays the event the same way as BeforeDragOver, but the fmAction value comes
        /// third, ahead of the DataObject, so the two handler types cannot be swapped for each
        /// other.
        /// </summary>
        public void BeforeDropOrPaste(ReturnBoolean a, Control b, fmAction c, DataObject d, float e, float f, ReturnEffect g, short h)
        {
            if (m_BeforeDropOrPasteDelegate != null)
            {
                m_BeforeDropOrPasteDelegate(a, b, c, d, e, f, g, h);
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

        public void DblClick(ReturnBoolean a)
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate(a);
                return;
            }
        }

        /// <summary>
        /// All seven values pass straight to the handler. The Return-typed argument objects are the
        /// same references the caller supplied, so anything the handler does to them is visible to
        /// the caller.
        /// </summary>
        public void Error(short a, ReturnString b, int c, string d, string e, int f, ReturnBoolean g)
        {
            if (m_ErrorDelegate != null)
            {
                m_ErrorDelegate(a, b, c, d, e, f, g);
                return;
            }
        }

        public void KeyDown(ReturnInteger a, short b)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(a, b);
                return;
            }
        }

        public void KeyPress(ReturnInteger a)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(a);
                return;
            }
        }

        public void KeyUp(ReturnInteger a, short b)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(a, b);
                return;
            }
        }

        public void Layout()
        {
            if (m_LayoutDelegate != null)
            {
                m_LayoutDelegate();
                return;
            }
        }

        /// <summary>
        /// MouseDown, MouseMove and MouseUp share one shape, two shorts followed by two floats, and
        /// each forwards them in the order received.
        /// </summary>
        public void MouseDown(short a, short b, float c, float d)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(a, b, c, d);
                return;
            }
        }

        public void MouseMove(short a, short b, float c, float d)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(a, b, c, d);
                return;
            }
        }

        public void MouseUp(short a, short b, float c, float d)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(a, b, c, d);
                return;
            }
        }

        public void RemoveControl(Control a)
        {
            if (m_RemoveControlDelegate != null)
            {
                m_RemoveControlDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Scroll forwards its two fmScrollAction values, two floats and two ReturnSingle objects
        /// exactly as given.
        /// </summary>
        public void Scroll(fmScrollAction a, fmScrollAction b, float c, float d, ReturnSingle e, ReturnSingle f)
        {
            if (m_ScrollDelegate != null)
            {
                m_ScrollDelegate(a, b, c, d, e, f);
                return;
            }
        }

        /// <summary>
        /// Because a is passed by ref, a value the handler writes comes back to the caller. For
        /// example, a handler that changes 100 to 150 returns 150, while with no handler set the
        /// value stays 100.
        /// </summary>
        public void Zoom(ref short a)
        {
            if (m_ZoomDelegate != null)
            {
                m_ZoomDelegate(ref a);
                return;
            }
        }

        public void Enter()
        {
            if (m_EnterDelegate != null)
            {
                m_EnterDelegate();
                return;
            }
        }

        public void Exit(ReturnBoolean a)
        {
            if (m_ExitDelegate != null)
            {
                m_ExitDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create the sink with
        /// new. The explicit nulls and zero match the field defaults and make the empty starting
        /// state visible.
        /// </summary>
        internal OptionFrameEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_AddControlDelegate = null;
            m_BeforeDragOverDelegate = null;
            m_BeforeDropOrPasteDelegate = null;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_ErrorDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_LayoutDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_RemoveControlDelegate = null;
            m_ScrollDelegate = null;
            m_ZoomDelegate = null;
            m_EnterDelegate = null;
            m_ExitDelegate = null;
        }
    }
}
