/*
 * Level source for ISync.SetIOSpecification's LSelect argument, numbered 0 through 3.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum LevelSelect : int
    {
        OutputVoltage,
        GND,
        PullUpDownResistor,
        AnalogAudio,
    }
}
