/*
 * Numbers message kinds for errors, completion, progress and key-switch events; no member has
 * value 4.
 */
namespace CureCore
{
    public enum MsgID_t
    {
        PDL_ERROR_REPORT = 0,
        PDL_NOTIFY_COMPLETE = 1,
        PDL_DOWNLOAD_PROGRESS = 2,
        PDL_TRANSFER_PROGRESS = 3,
        PDL_KEY_SWITCH_OFF_MESSAGE = 5,
        PDL_KEY_SWITCH_ON_MESSAGE = 6
    }
}
