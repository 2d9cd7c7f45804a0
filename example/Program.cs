// Handles the control's events as a caller does, against the stand-in control in stubs/.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using CommStudio;
using CommStudio.Stubs;

// Builds the stub control, wraps it in the event provider that the events interface's attribute
// names, and attaches handlers through that provider. Raise then plays each event into the advised
// sinks. Values changed through ref arguments, such as 'a' becoming 'A', are printed once the
// raise returns.
var control = new JalvaNiaControl();
// The runtime's part for a COM object: the provider that [ComEventInterface] names, over the control.
Type providerType = typeof(_IJalvaNiaEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
var events = (_IJalvaNiaEvents_Event)Activator.CreateInstance(providerType, control);

// Kept in a variable because the later -= needs an equal delegate, and a fresh identical lambda
// would match nothing.
_IJalvaNiaEvents_ReceiveEventHandler first = () => Console.WriteLine("Receive: first handler");
events.Receive += first;
events.Receive += () => Console.WriteLine("Receive: second handler");
events.KeyPress += (ref short keyAscii) =>
{
    Console.WriteLine($"KeyPress: handler saw '{(char)keyAscii}', makes it upper case");
    keyAscii = (short)char.ToUpper((char)keyAscii);
};
events.Command += (CommCommand command, out bool cancel) =>
{
    // Only Disconnect sets Cancel, so the raise below with Disconnect gets true back.
    cancel = command == CommCommand.CommCommand_Disconnect;
    Console.WriteLine($"Command: handler saw {command}, sets Cancel to {cancel}");
};

control.Raise(sink => sink.Receive());
short key = (short)'a';
control.Raise(sink => sink.KeyPress(ref key));
Console.WriteLine($"KeyPress: the control got back '{(char)key}'");
bool cancelled = false;
control.Raise(sink => sink.Command(CommCommand.CommCommand_Disconnect, ref cancelled));
Console.WriteLine($"Command: the control got back Cancel = {cancelled}");

events.Receive -= first;
Console.WriteLine("Removed the first Receive handler; the control raises Receive again:");
control.Raise(sink => sink.Receive());

((IDisposable)events).Dispose();
Console.WriteLine("Disposed the provider; the control raises Receive again:");
control.Raise(sink => sink.Receive());
Console.WriteLine("Done.");
