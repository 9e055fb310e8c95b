/*
 * Left (0) or right (1) side, passed to ISync.Login.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum SIDE : int
    {
        LEFT_SIDE,
        RIGHT_SIDE,
    }
}
