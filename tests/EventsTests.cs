/*
 * Tests that handlers attached through the provider built over the stub control receive the
 * control's events, and that values they write reach the control again. xUnit makes a new instance
 * per test, so each test has its own control and provider and no handlers carry over. Every test
 * adds or removes handlers on the events interface and raises through the control's Raise, which
 * calls each advised sink. It then asserts on what the handlers recorded or on the variables
 * passed by ref.
 */
namespace CommStudio.Tests
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using CommStudio.Stubs;
    using Xunit;

    public class EventsTests
    {
        private readonly JalvaNiaControl control = new JalvaNiaControl();
        private readonly _IJalvaNiaEvents_Event events;

        public EventsTests()
        {
            // The runtime's part: the provider that [ComEventInterface] names, made over the control.
            Type provider = typeof(_IJalvaNiaEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            events = (_IJalvaNiaEvents_Event)Activator.CreateInstance(provider, control);
        }

        [Fact]
        public void ReceiveReachesItsHandler()
        {
            int calls = 0;
            events.Receive += () => calls++;
            control.Raise(sink => sink.Receive());
            Assert.Equal(1, calls);
        }

        [Fact]
        public void KeyPressAndKeyDownValuesComeBackToTheControl()
        {
            events.KeyPress += (ref short keyAscii) => keyAscii++;
            events.KeyDown += (ref short keycode, ref short shift) => { keycode *= 2; shift = 1; };
            short key = 65, keycode = 10, shift = 0;
            control.Raise(sink => sink.KeyPress(ref key));
            control.Raise(sink => sink.KeyDown(ref keycode, ref shift));
            // 65 plus one gives 66, 10 doubled gives 20, and shift goes from 0 to 1; comparing
            // tuples checks all three at once.
            Assert.Equal((66, 20, 1), (key, keycode, shift));
        }

        [Fact]
        public void CommandCancelComesBackToTheControl()
        {
            CommCommand seen = 0;
            // The handler's cancel is out while the sink takes it by ref, so the true written here
            // must travel back into cancelled, which starts false.
            events.Command += (CommCommand command, out bool cancel) => { seen = command; cancel = true; };
            bool cancelled = false;
            control.Raise(sink => sink.Command(CommCommand.CommCommand_Connect, ref cancelled));
            Assert.Equal(CommCommand.CommCommand_Connect, seen);
            Assert.True(cancelled);
        }

        [Fact]
        public void MouseMoveValuesComeBackToTheControl()
        {
            events.MouseMove += (out short button, out short shift, out float x, out float y) => { button = 1; shift = 2; x = 3.5f; y = 4.5f; };
            // All four start at zero, so the asserted 1, 2, 3.5 and 4.5 can only have come from
            // the handler's out parameters.
            short button = 0, shift = 0;
            float x = 0, y = 0;
            control.Raise(sink => sink.MouseMove(ref button, ref shift, ref x, ref y));
            Assert.Equal((1, 2, 3.5f, 4.5f), (button, shift, x, y));
        }

        [Fact]
        public void AnEventWithoutHandlerIsDropped()
        {
            events.Receive += () => { };
            short key = 65;
            // Starting cancelled at true shows that no default false is written back when Command
            // has no handler; only Receive has one here.
            bool cancelled = true;
            control.Raise(sink => sink.KeyPress(ref key));
            control.Raise(sink => sink.Command(CommCommand.CommCommand_Open, ref cancelled));
            Assert.Equal((65, true), (key, cancelled));
        }

        [Fact]
        public void RemovingOneOfTwoHandlersLeavesTheOther()
        {
            string ran = "";
            _IJalvaNiaEvents_ReceiveEventHandler first = () => ran += "1";
            events.Receive += first;
            events.Receive += () => ran += "2";
            // Removal matches the stored delegate, so only the second handler is left; had it
            // failed, ran would be "12".
            events.Receive -= first;
            control.Raise(sink => sink.Receive());
            Assert.Equal("2", ran);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            int calls = 0;
            _IJalvaNiaEvents_ReceiveEventHandler added = () => calls++;
            events.Receive += added;
            // Each of these lambdas is a new delegate equal to nothing added, and Send has no
            // handlers at all, so calls stays at 1 rather than 11 or 21.
            events.Receive -= () => calls += 10;
            events.Send -= () => calls += 10;
            control.Raise(sink => sink.Receive());
            Assert.Equal(1, calls);
        }

        [Fact]
        public void DisposeDetachesEveryHandler()
        {
            int calls = 0;
            events.Receive += () => calls++;
            events.Ring += () => calls++;
            ((IDisposable)events).Dispose();
            // Both events had a handler, so zero calls after Dispose shows every event was
            // detached, not just one.
            control.Raise(sink => sink.Receive());
            control.Raise(sink => sink.Ring());
            Assert.Equal(0, calls);
        }
    }
}
