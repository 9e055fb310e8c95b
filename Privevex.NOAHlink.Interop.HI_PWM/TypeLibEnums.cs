/*
 * Named integer codes that the PWM interop interfaces pass as plain integers: the MPEG option
 * Login takes, pin levels and level selection for the I/O setters, memory areas for AllocateMemory
 * and DownloadMemory, player input, output and state, and the event codes OnSysError reports.
 */
namespace Privevex.NOAHlink.Interop.HI_PWM
{
    public enum LEVEL
    {
        LOW_LEVEL = 0,
        HIGH_LEVEL = 1,
    }

    public enum LevelSelect
    {
        OutputVoltage = 0,
        GND = 1,
        PullUpDownResistor = 2,
        AnalogAudio = 3,
    }

    public enum MPEG_Options
    {
        MPEG_None = 0,
        MPEG_Layer2 = 1,
        MPEG_Layer3 = 2,
    }

    public enum MemoryType
    {
        P_MEMORY = 0,
        X_MEMORY = 1,
        Y_MEMORY = 2,
        Flash_MEMORY = 3,
    }

    /// <summary>
    /// Codes form ranges bounded by the _First and _Last members: system errors 0–63, user errors
    /// 64–127, system events 128–159, user events 160–239, self-test errors 240–254. A code of 70,
    /// for example, is a user error because 64 ≤ 70 ≤ 127.
    /// </summary>
    public enum NOAHlinkEvents
    {
        NOAHlink_SysError_First = 0,
        NOAHlink_SysError_OutOfMemory = 1,
        NOAHlink_SysError_IllegalInstr = 2,
        NOAHlink_SysError_StackErr = 3,
        NOAHlink_SysError_RTOSErr = 4,
        NOAHlink_SysError_InternalErr = 5,
        NOAHlink_SysError_RangeErr = 6,
        NOAHlink_SysError_Last = 63,
        NOAHlink_UserError_First = 64,
        NOAHlink_UserError_Last = 127,
        NOAHlink_SysEvent_First = 128,
        /// <summary>
        /// Reset shares 128 with SysEvent_First, and RamErr shares 240 with SelfTestError_First, so
        /// a switch cannot list both names of a pair as case labels.
        /// </summary>
        NOAHlink_SysEvent_Reset = 128,
        NOAHlink_SysEvent_Login = 129,
        NOAHlink_SysEvent_Logout = 130,
        NOAHlink_SysEvent_Last = 159,
        NOAHlink_UserEvent_First = 160,
        NOAHlink_UserEvent_Last = 239,
        NOAHlink_SelfTestError_First = 240,
        NOAHlink_SelfTestError_RamErr = 240,
        NOAHlink_SelfTestError_FlashErr = 241,
        NOAHlink_SelfTestError_Last = 254,
        NOAHlink_Event_EndOflist = 255,
    }

    public enum PLAYER_INPUT
    {
        PLAYER_INPUT_MPEG = 0,
        PLAYER_INPUT_AUX = 1,
    }

    public enum PLAYER_OUTPUT
    {
        PLAYER_OUTPUT_ANALOG = 0,
        PLAYER_OUTPUT_DIGITAL = 1,
    }

    public enum PLAYER_STATE
    {
        PLAYER_STATE_STOP = 0,
        PLAYER_STATE_INIT = 1,
        PLAYER_STATE_PAUSE = 2,
        PLAYER_STATE_RUN = 3,
        PLAYER_STATE_STOP_WHEN_FINISHED = 4,
        PLAYER_STATE_UNDERRUN = 5,
        PLAYER_STATE_FLUSH = 6,
    }
}
