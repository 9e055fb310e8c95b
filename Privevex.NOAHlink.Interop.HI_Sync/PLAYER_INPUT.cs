/*
 * Per-channel player source in ISync.SetPlayerProperties: MPEG 0, AUX 1.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum PLAYER_INPUT : int
    {
        PLAYER_INPUT_MPEG,
        PLAYER_INPUT_AUX,
    }
}
