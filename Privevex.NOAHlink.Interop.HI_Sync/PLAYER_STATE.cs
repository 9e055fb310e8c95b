/*
 * Player states numbered 0–6, set through SetPlayerProperties and reported back as CurrentState by
 * SendPlayerPackage.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum PLAYER_STATE : int
    {
        PLAYER_STATE_STOP,
        PLAYER_STATE_INIT,
        PLAYER_STATE_PAUSE,
        PLAYER_STATE_RUN,
        PLAYER_STATE_STOP_WHEN_FINISHED,
        PLAYER_STATE_UNDERRUN,
        PLAYER_STATE_FLUSH,
    }
}
