/*
 * Two-value choice for SetBattVoltage; the COM side receives it as 0 or 1.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum VBATT
    {
        
        VBATT_1_35 = 0,
        
        VBATT_2_40 = 1,
    }
}
