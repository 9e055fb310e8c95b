/*
 * Per-channel player output in ISync.SetPlayerProperties: ANALOG 0, DIGITAL 1.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum PLAYER_OUTPUT : int
    {
        PLAYER_OUTPUT_ANALOG,
        PLAYER_OUTPUT_DIGITAL,
    }
}
