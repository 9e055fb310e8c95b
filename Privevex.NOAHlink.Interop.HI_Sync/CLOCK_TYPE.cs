/*
 * Clock transition for ISync.SetClockSpecification: CLK_LH_TRANS 0, CLK_HL_TRANS 1.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum CLOCK_TYPE : int
    {
        CLK_LH_TRANS,
        CLK_HL_TRANS,
    }
}
