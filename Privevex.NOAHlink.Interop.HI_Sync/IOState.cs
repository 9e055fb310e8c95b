/*
 * Pin 3 and pin 4 line states, numbered 0–5, for ISync.SetIOSpecification.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum IOState : int
    {
        Pin3LowLevel,
        Pin3HighLevel,
        Pin3DataInput,
        Pin4LowLevel,
        Pin4HighLevel,
        Pin4DataInput,
    }
}
