using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;
using General = Privevex.NOAHlink.Interop.HI_General;
using Drv = Privevex.NOAHlink.Interop.RS232_Drv;
using Sync = Privevex.NOAHlink.Interop.HI_Sync;
using PWM = Privevex.NOAHlink.Interop.HI_PWM;
using Async = Privevex.NOAHlink.Interop.HI_Async;
using Audio = Privevex.NOAHlink.Interop.HI_DigitalAudio;

namespace Tests
{
    public class JoinTests
    {
        /// <summary>
        /// What the runtime reads to create a part's class and hand its events to the provider:
        /// the coclass interface names the class, the class names its event interface, and the
        /// _Event interface names that event interface and the part's provider.
        /// </summary>
        [Theory]
        [InlineData(typeof(General.General), typeof(General.GeneralClass), typeof(General._IGeneralEvents), typeof(General._IGeneralEvents_Event))]
        [InlineData(typeof(Drv.NOAHlink_RS232_Drv), typeof(Drv.NOAHlink_RS232_DrvClass), typeof(Drv._INOAHlink_Ch_DrvEvents), typeof(Drv._INOAHlink_Ch_DrvEvents_Event))]
        [InlineData(typeof(Sync.Sync), typeof(Sync.SyncClass), typeof(Sync._ISyncEvents), typeof(Sync._ISyncEvents_Event))]
        [InlineData(typeof(PWM.PWM), typeof(PWM.PWMClass), typeof(PWM._IPWMEvents), typeof(PWM._IPWMEvents_Event))]
        [InlineData(typeof(Async.Async), typeof(Async.AsyncClass), typeof(Async._IAsyncEvents), typeof(Async._IAsyncEvents_Event))]
        [InlineData(typeof(Audio.DigitalAudio), typeof(Audio.DigitalAudioClass), typeof(Audio._IDigitalAudioEvents), typeof(Audio._IDigitalAudioEvents_Event))]
        public void EachPartIsJoinedAsTheRuntimeNeedsIt(Type coclassInterface, Type coclass, Type eventInterface, Type events)
        {
            Assert.Equal(coclass, coclassInterface.GetCustomAttribute<CoClassAttribute>().CoClass);

            string source = coclass.GetCustomAttribute<ComSourceInterfacesAttribute>().Value.Split('\0')[0];
            Assert.Equal(eventInterface, coclass.Assembly.GetType(source));

            var join = events.GetCustomAttribute<ComEventInterfaceAttribute>();
            Assert.Equal(eventInterface, join.SourceInterface);
            Assert.Equal(eventInterface.Name + "_EventProvider", join.EventProvider.Name);
            Assert.Equal(coclass.Assembly, join.EventProvider.Assembly);
        }

        /// <summary>
        /// A ComImport interface lays out its vtable from its own members alone, so a derived
        /// interface must repeat every member of its base, in the base's order, before its own.
        /// </summary>
        [Fact]
        public void EachDerivedInterfaceRepeatsItsBaseInSlotOrder()
        {
            foreach (Type part in new[] { typeof(General.General), typeof(Drv.NOAHlink_RS232_Drv), typeof(Sync.Sync), typeof(PWM.PWM), typeof(Async.Async), typeof(Audio.DigitalAudio) })
                foreach (Type derived in part.Assembly.GetTypes())
                    foreach (Type baseInterface in derived.GetInterfaces())
                        if (derived.IsInterface && derived.IsImport && derived.GetCustomAttribute<CoClassAttribute>() == null && baseInterface.IsImport && baseInterface.Assembly == part.Assembly)
                        {
                            string[] baseSlots = Slots(baseInterface);
                            Assert.Equal(baseSlots, Slots(derived).Take(baseSlots.Length));
                        }
        }

        static string[] Slots(Type comInterface)
        {
            return Array.ConvertAll(comInterface.GetMethods(), m => m.Name);
        }
    }
}
