/*
 * Checks the RS232 driver's event object, which has OnData and a one-argument OnChannelError
 * instead of the five shared events, so it raises DispIds 1 and 2 directly rather than through
 * RaiseAll. It also checks that an array assigned to OnData's ref parameter reaches Raise's
 * returned arguments, and it runs ProviderRules on OnData.
 */
using System.Collections.Generic;
using Privevex.NOAHlink.Interop.RS232_Drv;
using Stubs;
using Xunit;

namespace Tests
{
    public class RS232DrvTests
    {
        [Fact]
        public void EachEventReachesItsHandler()
        {
            var device = new LinkDevice();
            var events = device.Events<_INOAHlink_Ch_DrvEvents_Event>();
            var got = new List<string>();
            // OnChannelError here takes only the result code, so the string has no message part.
            _INOAHlink_Ch_DrvEvents_OnChannelErrorEventHandler channelError = hr => got.Add($"ChannelError {hr}");
            events.OnData += (ref byte[] data) => got.Add("Data " + string.Join(",", data));
            events.OnChannelError += channelError;

            device.Raise(typeof(_INOAHlink_Ch_DrvEvents), 1, new byte[] { 2, 4, 6 });
            device.Raise(typeof(_INOAHlink_Ch_DrvEvents), 2, -5);
            Assert.Equal(new[] { "Data 2,4,6", "ChannelError -5" }, got);

            events.OnChannelError -= channelError;
            device.Raise(typeof(_INOAHlink_Ch_DrvEvents), 2, -6);
            Assert.Equal(2, got.Count);
        }

        [Fact]
        public void TheArrayAnOnDataHandlerAssignsComesBackToTheDevice()
        {
            var device = new LinkDevice();
            var events = device.Events<_INOAHlink_Ch_DrvEvents_Event>();
            // data is a ref parameter, so this assignment replaces the caller's array; data[0] is
            // read before the assignment, giving { 9, 3 } from { 3 }.
            events.OnData += (ref byte[] data) => data = new byte[] { 9, data[0] };

            object[] args = device.Raise(typeof(_INOAHlink_Ch_DrvEvents), 1, new byte[] { 3 });
            // Raise returns the argument array after the handler runs, so args[0] holding the new
            // array shows the ref value came back.
            Assert.Equal(new byte[] { 9, 3 }, args[0]);
        }

        [Fact]
        public void ProviderRules()
        {
            var device = new LinkDevice();
            int calls = 0;
            _INOAHlink_Ch_DrvEvents_OnDataEventHandler handler = (ref byte[] data) => calls++;
            _INOAHlink_Ch_DrvEvents_OnDataEventHandler neverAdded = (ref byte[] data) => { };
            EventChecks.ProviderRules<_INOAHlink_Ch_DrvEvents_Event>(device,
                e => e.OnData += handler, e => e.OnData -= handler, e => e.OnData -= neverAdded,
                () => device.Raise(typeof(_INOAHlink_Ch_DrvEvents), 1, new byte[] { 1 }), () => calls);
        }
    }
}
