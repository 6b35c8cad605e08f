/*
 * Declares the delegate types that the provider's events accept, each with the same parameters as
 * the matching OptionFrameEvents method, so that an added handler can be stored in that event's
 * delegate field of a sink helper.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    // One delegate for each option frame event, taking its arguments in the sink's order.
    public delegate void OptionFrameEvents_AddControlEventHandler(Control a);
    /// <summary>
    /// The two floats come right after the data object here, while BeforeDropOrPaste puts an
    /// fmAction before its data object, so the two events' argument positions differ.
    /// </summary>
    public delegate void OptionFrameEvents_BeforeDragOverEventHandler(ReturnBoolean a, Control b, DataObject c, float d, float e, fmDragState f, ReturnEffect g, short h);
    public delegate void OptionFrameEvents_BeforeDropOrPasteEventHandler(ReturnBoolean a, Control b, fmAction c, DataObject d, float e, float f, ReturnEffect g, short h);
    public delegate void OptionFrameEvents_ClickEventHandler();
    public delegate void OptionFrameEvents_DblClickEventHandler(ReturnBoolean a);
    /// <summary>
    /// The seven arguments include two strings and two ints, so a swap between them would still
    /// compile; the first test checks their order.
    /// </summary>
    public delegate void OptionFrameEvents_ErrorEventHandler(short a, ReturnString b, int c, string d, string e, int f, ReturnBoolean g);
    public delegate void OptionFrameEvents_KeyDownEventHandler(ReturnInteger a, short b);
    public delegate void OptionFrameEvents_KeyPressEventHandler(ReturnInteger a);
    public delegate void OptionFrameEvents_KeyUpEventHandler(ReturnInteger a, short b);
    public delegate void OptionFrameEvents_LayoutEventHandler();
    public delegate void OptionFrameEvents_MouseDownEventHandler(short a, short b, float c, float d);
    public delegate void OptionFrameEvents_MouseMoveEventHandler(short a, short b, float c, float d);
    public delegate void OptionFrameEvents_MouseUpEventHandler(short a, short b, float c, float d);
    public delegate void OptionFrameEvents_RemoveControlEventHandler(Control a);
    public delegate void OptionFrameEvents_ScrollEventHandler(fmScrollAction a, fmScrollAction b, float c, float d, ReturnSingle e, ReturnSingle f);
    /// <summary>
    /// Because the parameter is ref, a lambda for it must declare (ref short a) explicitly, and its
    /// write goes back to the caller, as 75 doubles to 150 in the tests.
    /// </summary>
    public delegate void OptionFrameEvents_ZoomEventHandler(ref short a);
    public delegate void OptionFrameEvents_EnterEventHandler();
    public delegate void OptionFrameEvents_ExitEventHandler(ReturnBoolean a);
}
