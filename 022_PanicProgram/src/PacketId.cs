/*
 * Defines the packet kinds as an enum whose six members carry explicit integer values 0 through 5.
 */
namespace PanicProgram
{
    /// <summary>
    /// アラーム種類
    /// </summary>
    public enum PacketId
    {
        /// <summary>デフォルト</summary>
        NORMAL_ALARM_ID = 0,
        ACK_ALARM_ID = 1,
        HB_ALARM_ID = 2,
        AUTH_ALARM_ID = 3,

        AUTH_FAILED_ALARM_ID = 4,
        AUTH_SUCCESS_ALARM_ID = 5

    }
}
