/*
 * Event and error codes in byte-sized ranges, each bounded by _First and _Last members. System
 * errors run 0x00–0x3F, user errors 0x40–0x7F, system events 0x80–0x9F, user events 0xA0–0xEF and
 * self-test errors 0xF0–0xFE, with 0xFF ending the list. OnSysError receives these values.
 */
namespace Privevex.NOAHlink.Interop.HI_Sync
{
    public enum NOAHlinkEvents : int
    {		
        NOAHlink_SysError_First		= 0x00,
        NOAHlink_SysError_OutOfMemory	= 0x01,
        NOAHlink_SysError_IllegalInstr	= 0x02,
        NOAHlink_SysError_StackErr		= 0x03,
        NOAHlink_SysError_RTOSErr		= 0x04,
        NOAHlink_SysError_InternalErr	= 0x05,
        NOAHlink_SysError_RangeErr		= 0x06,
        NOAHlink_SysError_Last		= 0x3F,
        NOAHlink_UserError_First		= 0x40,
        NOAHlink_UserError_Last		= 0x7F,
        NOAHlink_SysEvent_First		= 0x80,
        /// <summary>
        /// Shares 0x80 with NOAHlink_SysEvent_First, so ToString on this value may give either
        /// name.
        /// </summary>
        NOAHlink_SysEvent_Reset		= 0x80,
        NOAHlink_SysEvent_Login		= 0x81,
        NOAHlink_SysEvent_Logout		= 0x82,
        NOAHlink_SysEvent_Last		= 0x9F,
        NOAHlink_UserEvent_First		= 0xA0,
        NOAHlink_UserEvent_Last		= 0xEF,
        NOAHlink_SelfTestError_First	= 0xF0,
        NOAHlink_SelfTestError_RamErr	= 0xF0,
        NOAHlink_SelfTestError_FlashErr	= 0xF1,
        NOAHlink_SelfTestError_Last	= 0xFE,
        NOAHlink_Event_EndOflist		= 0xFF,
    }
}
