/*
 * Output line level for ISync.SetOutputDataLines: LOW_LEVEL 0, HIGH_LEVEL 1.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum LEVEL : int
    {
        LOW_LEVEL,
        HIGH_LEVEL,
    }
}
