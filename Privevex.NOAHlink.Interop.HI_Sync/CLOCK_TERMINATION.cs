/*
 * Selects EVEN (0) or ODD (1) termination for ISync.SetClockSpecification.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum CLOCK_TERMINATION : int
    {
            EVEN,
            ODD,
    }
}
