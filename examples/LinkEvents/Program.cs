using System;
using Privevex.NOAHlink.Interop.HI_Sync;
using Stubs;

// Receives HI_Sync's events from the device stand-in. With Windows and the driver, a program
// writes `var sync = new Sync();`, adds the same handlers to `sync`, and calls sync.Login.
class Program
{
    static void Main()
    {
        var device = new LinkDevice();
        var events = device.Events<_ISyncEvents_Event>();
        events.OnUserEvent += (task, p1, p2, p3, p4) => Console.WriteLine($"OnUserEvent: task {task}, params {p1} {p2} {p3} {p4}");
        events.OnBatteryStatus += (low, minutes, box, message) => Console.WriteLine($"OnBatteryStatus: low {low}, {minutes} minutes left, message box {box}, \"{message}\"");

        device.Raise(typeof(_ISyncEvents), 4, (byte)170, 10, 20, 30, 40);
        device.Raise(typeof(_ISyncEvents), 2, 1, 12, 0, "Battery low");

        ((IDisposable)events).Dispose();
    }
}
