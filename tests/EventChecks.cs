using System;
using Stubs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// What the tests of every part share: the five events that HI_General, HI_Sync, HI_PWM,
    /// HI_Async and HI_DigitalAudio raise under the same DispIds, and the rules every provider
    /// keeps when handlers are added and removed.
    /// </summary>
    static class EventChecks
    {
        public static readonly string[] Expected =
        {
            "SysError NOAHlink_SysError_StackErr 7 fault",
            "BatteryStatus 1 15 0 low",
            "PowerOff ByIdleTimeElapsed",
            "UserEvent 161 1 2 3 4",
            "ChannelError -5 lost",
        };

        /// <summary>Raises the five events with the values that Expected lists.</summary>
        public static void RaiseAll(LinkDevice device, Type eventInterface, object stackError, object idleTimeElapsed)
        {
            device.Raise(eventInterface, 1, stackError, 7, "fault");
            device.Raise(eventInterface, 2, 1, 15, 0, "low");
            device.Raise(eventInterface, 3, idleTimeElapsed);
            RaiseUserEvent(device, eventInterface);
            device.Raise(eventInterface, 5, -5, "lost");
        }

        public static void RaiseUserEvent(LinkDevice device, Type eventInterface)
        {
            device.Raise(eventInterface, 4, (byte)161, 1, 2, 3, 4);
        }

        /// <summary>
        /// add and remove put one handler on an event and take it off; removeNeverAdded takes off
        /// a handler of that event that was never added; raise raises that event once; calls
        /// counts the handler's calls.
        /// </summary>
        public static void ProviderRules<T>(LinkDevice device, Action<T> add, Action<T> remove, Action<T> removeNeverAdded, Action raise, Func<int> calls)
        {
            T events = device.Events<T>();

            // Removing before any add changes nothing.
            remove(events);

            // A handler added twice is called twice and needs two removes.
            add(events);
            add(events);
            raise();
            Assert.Equal(2, calls());

            // Removing a handler never added changes nothing.
            removeNeverAdded(events);
            raise();
            Assert.Equal(4, calls());

            remove(events);
            raise();
            Assert.Equal(5, calls());

            // Removing the last handler unadvises it and hands the connection point to
            // Marshal.ReleaseComObject, which releases it on the real driver; the stand-in's point
            // is a managed object, which it refuses.
            Assert.Throws<ArgumentException>(() => remove(events));
            raise();
            Assert.Equal(5, calls());

            // Dispose unadvises every sink still advised.
            add(events);
            add(events);
            ((IDisposable)events).Dispose();
            raise();
            Assert.Equal(5, calls());
        }
    }
}
