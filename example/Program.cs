// Raises events on the stand-in frame and shows what its handlers received and answered.
using System;
using Microsoft.Vbe.Interop.Forms;

// Adds three handlers to a stub frame through the event provider, raises MouseDown, DblClick, Zoom
// and Click, and prints what the handlers answered through the ReturnBoolean object and the ref
// short. Removing the MouseDown handler unadvises its sink, so the second MouseDown reaches no
// handler and the printed count stays at 1.
OptionFrameStub frame = new OptionFrameStub();
OptionFrameEvents_EventProvider events = new OptionFrameEvents_EventProvider(frame);

int mouseDowns = 0;
OptionFrameEvents_MouseDownEventHandler mouseDown = (a, b, c, d) =>
{
    mouseDowns++;
    Console.WriteLine($"MouseDown received button {a}, shift {b}, x {c}, y {d}");
};
events.MouseDown += mouseDown;
events.DblClick += a => a.Value = true;
events.Zoom += (ref short a) => a = 100;

frame.Raise(s => s.MouseDown(1, 0, 12.5f, 40f));
StubReturnBoolean cancel = new StubReturnBoolean();
frame.Raise(s => s.DblClick(cancel));
Console.WriteLine($"DblClick sent False, the frame got back {cancel.Value}");
short zoom = 250;
frame.Raise(s => s.Zoom(ref zoom));
Console.WriteLine($"Zoom sent 250, the frame got back {zoom}");
frame.Raise(s => s.Click());
Console.WriteLine("Click has no handler and returned normally");

events.MouseDown -= mouseDown;
frame.Raise(s => s.MouseDown(2, 0, 1f, 1f));
Console.WriteLine($"MouseDown raised again after its handler was removed; calls received: {mouseDowns}");
