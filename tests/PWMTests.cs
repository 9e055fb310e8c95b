/*
 * Checks PWM's event object against the shared five-event sequence and its handler removal, and
 * runs EventChecks.ProviderRules on OnUserEvent. PowerOffSource is taken from HI_Async by alias,
 * so the PowerOff value passed here is that part's enum.
 */
using System.Collections.Generic;
using Privevex.NOAHlink.Interop.HI_PWM;
using PowerOffSource = Privevex.NOAHlink.Interop.HI_Async.PowerOffSource;
using Stubs;
using Xunit;

namespace Tests
{
    public class PWMTests
    {
        [Fact]
        public void EachEventReachesItsHandler()
        {
            var device = new LinkDevice();
            var events = device.Events<_IPWMEvents_Event>();
            var got = new List<string>();
            _IPWMEvents_OnUserEventEventHandler userEvent = (task, p1, p2, p3, p4) => got.Add($"UserEvent {task} {p1} {p2} {p3} {p4}");
            events.OnSysError += (e, location, text) => got.Add($"SysError {e} {location} {text}");
            events.OnBatteryStatus += (low, minutes, box, message) => got.Add($"BatteryStatus {low} {minutes} {box} {message}");
            events.OnPowerOff += source => got.Add($"PowerOff {source}");
            events.OnUserEvent += userEvent;
            events.OnChannelError += (hr, message) => got.Add($"ChannelError {hr} {message}");

            // The PowerOff handler formats whatever value arrives, so the HI_Async enum member
            // prints as ByIdleTimeElapsed, as Expected needs.
            EventChecks.RaiseAll(device, typeof(_IPWMEvents), NOAHlinkEvents.NOAHlink_SysError_StackErr, PowerOffSource.ByIdleTimeElapsed);
            Assert.Equal(EventChecks.Expected, got);

            // Removing this delegate must disconnect it, so the next raise leaves got with its
            // five entries.
            events.OnUserEvent -= userEvent;
            EventChecks.RaiseUserEvent(device, typeof(_IPWMEvents));
            Assert.Equal(5, got.Count);
        }

        [Fact]
        public void ProviderRules()
        {
            var device = new LinkDevice();
            int calls = 0;
            // The handler only counts calls; the byte and four other arguments of the user event
            // are ignored.
            _IPWMEvents_OnUserEventEventHandler handler = (task, p1, p2, p3, p4) => calls++;
            _IPWMEvents_OnUserEventEventHandler neverAdded = (task, p1, p2, p3, p4) => { };
            EventChecks.ProviderRules<_IPWMEvents_Event>(device,
                e => e.OnUserEvent += handler, e => e.OnUserEvent -= handler, e => e.OnUserEvent -= neverAdded,
                () => EventChecks.RaiseUserEvent(device, typeof(_IPWMEvents)), () => calls);
        }
    }
}
