/*
 * Reason passed to the OnPowerOff event, numbered 0 through 2.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum PowerOffSource: int
    {
        ByPowerKeyPressed,  
        ByIdleTimeElapsed,  
        BySystemPowerOffCalled, 
    }
}
