/*
 * Checks the event provider against the stub frame. Each test adds handlers, raises events on
 * every connected sink through Raise, and asserts what the handlers saw or wrote back. The cases
 * cover argument order, answers through return objects and through Zoom's ref, a raise that finds
 * no matching handler, and removing one handler among several.
 */
using System.Collections.Generic;
using Microsoft.Vbe.Interop.Forms;
using Xunit;

public class OptionFrameEventsTests
{
    private readonly OptionFrameStub frame = new OptionFrameStub();
    private readonly OptionFrameEvents_EventProvider events;

    /// <summary>
    /// xUnit creates a new instance for each test, so sinks added in one test never reach another.
    /// </summary>
    public OptionFrameEventsTests()
    {
        events = new OptionFrameEvents_EventProvider(frame);
    }

    // The events with two arguments of one type, whose order the compiler doesn't check.
    [Fact]
    public void HandlersReceiveTheirEventsArgumentsInOrder()
    {
        List<object> got = new List<object>();
        // The params local function flattens every handler's arguments into one list, so a single
        // assert can compare the whole sequence.
        void Got(params object[] args) => got.AddRange(args);
        Control ctl = new StubControl();
        DataObject data = new StubDataObject();
        ReturnBoolean t = new StubReturnBoolean();
        ReturnEffect eff = new StubReturnEffect();
        ReturnSingle x = new StubReturnSingle(), y = new StubReturnSingle();
        ReturnString text = new StubReturnString();
        events.BeforeDragOver += (a, b, c, d, e, f, g, h) => Got(a, b, c, d, e, f, g, h);
        events.BeforeDropOrPaste += (a, b, c, d, e, f, g, h) => Got(a, b, c, d, e, f, g, h);
        events.Error += (a, b, c, d, e, f, g) => Got(a, b, c, d, e, f, g);
        events.MouseDown += (a, b, c, d) => Got(a, b, c, d);
        events.MouseMove += (a, b, c, d) => Got(a, b, c, d);
        events.MouseUp += (a, b, c, d) => Got(a, b, c, d);
        events.Scroll += (a, b, c, d, e, f) => Got(a, b, c, d, e, f);

        frame.Raise(s =>
        {
            // Every argument gets a distinct value across all seven events, so any two swapped
            // parameters would show up out of place in the list.
            s.BeforeDragOver(t, ctl, data, 1, 2, (fmDragState)3, eff, 4);
            s.BeforeDropOrPaste(t, ctl, (fmAction)5, data, 6, 7, eff, 8);
            s.Error(9, text, 10, "d", "e", 11, t);
            s.MouseDown(12, 13, 14, 15);
            s.MouseMove(16, 17, 18, 19);
            s.MouseUp(20, 21, 22, 23);
            s.Scroll((fmScrollAction)24, (fmScrollAction)25, 26, 27, x, y);
        });

        // The expected values carry the parameter types, such as 1f and (short)4, because boxed
        // values are equal only when both their type and value match.
        Assert.Equal(new object[]
        {
            t, ctl, data, 1f, 2f, (fmDragState)3, eff, (short)4,
            t, ctl, (fmAction)5, data, 6f, 7f, eff, (short)8,
            (short)9, text, 10, "d", "e", 11, t,
            (short)12, (short)13, 14f, 15f,
            (short)16, (short)17, 18f, 19f,
            (short)20, (short)21, 22f, 23f,
            (fmScrollAction)24, (fmScrollAction)25, 26f, 27f, x, y,
        }, got);
    }

    [Fact]
    public void HandlersAnswerTheFrameThroughReturnObjectsAndZoomsRef()
    {
        events.KeyPress += a => a.Value *= 2;
        events.Zoom += (ref short a) => a *= 2;
        StubReturnInteger key = new StubReturnInteger { Value = 21 };
        short zoom = 75;

        // 21 doubled through the return object gives 42, and zoom 75 doubled through the ref gives
        // 150.
        frame.Raise(s => { s.KeyPress(key); s.Zoom(ref zoom); });

        Assert.Equal(42, key.Value);
        Assert.Equal(150, zoom);
    }

    [Fact]
    public void AnEventWithNoHandlerReturnsNormally()
    {
        events.Click += () => { };
        short zoom = 75;

        // Only a Click sink is connected, so Zoom reaches a sink whose Zoom handler was never set;
        // the test expects it to return normally and leave zoom at 75.
        frame.Raise(s => s.Zoom(ref zoom));

        Assert.Equal(75, zoom);
    }

    [Fact]
    public void ARemovedHandlerIsDisconnectedAndTheOthersStay()
    {
        string calls = "";
        OptionFrameEvents_ClickEventHandler first = () => calls += "1", second = () => calls += "2";
        events.Click += first;
        events.Click += second;
        events.Layout += () => calls += "L";

        events.Click -= first;
        // This lambda equals neither added delegate, so Disconnect finds no sink and nothing
        // changes.
        events.Click -= () => calls += "never added";
        frame.Raise(s => { s.Click(); s.Layout(); });

        // The result "2L" shows the first Click handler was unadvised, while the second Click
        // handler and the Layout handler stayed connected.
        Assert.Equal("2L", calls);
    }
}
