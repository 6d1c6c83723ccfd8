/*
 * Enumerations for a camera network SDK: live-play modes, record file and record types, alarm
 * types sent by devices, and user and group operations. Every member has an explicit value, so
 * casting between these enums and integers keeps those exact numbers.
 */
namespace NetSDK
{
    public enum REALPLAY_TYPE
    {
        NET_RType_RealPlay = 0,
        NET_RType_Multiplay = 1,
        NET_RType_RealPlay_0 = 2,
        NET_RType_RealPlay_1 = 3,
        NET_RType_RealPlay_2 = 4,
        NET_RType_RealPlay_3 = 5,
        NET_RType_Multiplay_1 = 6,
        /// <summary>
        /// Member names do not give the value: NET_RType_Multiplay_4 is 7 and
        /// NET_RType_Multiplay_16 is 10.
        /// </summary>
        NET_RType_Multiplay_4 = 7,
        NET_RType_Multiplay_8 = 8,
        NET_RType_Multiplay_9 = 9,
        NET_RType_Multiplay_16 = 10,
        NET_RType_Multiplay_6 = 11,
        NET_RType_Multiplay_12 = 12,
        NET_RType_Multiplay_25 = 13,
        NET_RType_Multiplay_36 = 14,
    }

    public enum RECORD_FILE_TYPE
    {
        ALLRECORDFILE = 0,
        OUTALARM = 1,
        DYNAMICSCANALARM = 2,
        ALLALARM = 3,
        CARDNOSEACH = 4,
        COMBINEDSEACH = 5,
    }

    public enum REC_TYPE
    {
        NET_REC_TYPE_TIM = 0,
        NET_REC_TYPE_MTD = 1,
        NET_REC_TYPE_ALM = 2,
        NET_REC_TYPE_NUM = 3,
    }

    public enum UPDATE_ALARM_TYPE
    {
        /// <summary>
        /// Alarm types start at 16384 and skip numbers: 16392 to 16394 and 16396 have no member, so
        /// casting one of them yields an unnamed value.
        /// </summary>
        NET_UPLOAD_ALARM = 16384,
        NET_UPLOAD_MOTION_ALARM = 16385,
        NET_UPLOAD_VIDEOLOST_ALARM = 16386,
        NET_UPLOAD_SHELTER_ALARM = 16387,
        NET_UPLOAD_SOUND_DETECT_ALARM = 16388,
        NET_UPLOAD_DISKFULL_ALARM = 16389,
        NET_UPLOAD_DISKERROR_ALARM = 16390,
        NET_UPLOAD_ENCODER_ALARM = 16391,
        NET_UPLOAD_DECODER_ALARM = 16395,
        NET_UPLOAD_IVS = 16397,
    }

    public enum USER_OPERATE
    {
        NET_GROUP_ADD = 0,
        NET_GROUP_DELETE = 1,
        NET_GROUP_EDIT = 2,
        NET_USER_ADD = 3,
        NET_USER_DELETE = 4,
        NET_USER_EDIT = 5,
        NET_USER_CHANGEPASSWORD = 6,
    }
}
