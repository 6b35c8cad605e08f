/*
 * Declares the event interface whose GUID the event provider uses to find the frame's connection
 * point, and which the stub requires of every sink it is advised with; the stub raises an event by
 * calling one of these methods on each sink.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    /// <summary>
    /// The option frame's events, one method each. A sink implements it to receive the control's calls.
    /// </summary>
    public interface OptionFrameEvents
    {
        void AddControl(Control a);
        void BeforeDragOver(ReturnBoolean a, Control b, DataObject c, float d, float e, fmDragState f, ReturnEffect g, short h);
        void BeforeDropOrPaste(ReturnBoolean a, Control b, fmAction c, DataObject d, float e, float f, ReturnEffect g, short h);
        void Click();
        /// <summary>
        /// A handler answers through the Value of the Return objects passed in, as DblClick's False
        /// comes back True in the example.
        /// </summary>
        void DblClick(ReturnBoolean a);
        void Error(short a, ReturnString b, int c, string d, string e, int f, ReturnBoolean g);
        void KeyDown(ReturnInteger a, short b);
        void KeyPress(ReturnInteger a);
        void KeyUp(ReturnInteger a, short b);
        void Layout();
        void MouseDown(short a, short b, float c, float d);
        void MouseMove(short a, short b, float c, float d);
        void MouseUp(short a, short b, float c, float d);
        void RemoveControl(Control a);
        void Scroll(fmScrollAction a, fmScrollAction b, float c, float d, ReturnSingle e, ReturnSingle f);
        /// <summary>
        /// Zoom alone takes a ref argument, so a handler's new value is what the caller's variable
        /// holds afterwards, as 250 becomes 100 in the example.
        /// </summary>
        void Zoom(ref short a);
        void Enter();
        void Exit(ReturnBoolean a);
    }
}
