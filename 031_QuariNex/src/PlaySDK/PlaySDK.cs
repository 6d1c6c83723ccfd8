/*
 * Enumerations for a video playback SDK: audio and video sample formats, buffer kinds and size
 * limits, display and seek modes, stream content and system capability flags.
 */
namespace PlaySDK
{
    public enum AUDIO_TYPE
    {
        T_AUDIO16 = 101,
        T_AUDIO8 = 100,
    }

    public enum BUF_FRAME_NUM
    {
        MAX_DIS_FRAMES = 50,
        MIN_DIS_FRAMES = 6,
    }

    public enum BUF_TYPE
    {
        BUF_VIDEO_SRC = 1,
        BUF_AUDIO_SRC = 2,
        BUF_VIDEO_RENDER = 3,
        BUF_AUDIO_RENDER = 4,
    }

    public enum DATABUF_SIZE
    {
        SOURCE_BUF_MAX = 102400000,
        SOURCE_BUF_MIN = 51200,
    }

    public enum DISPLAY_MODE
    {
        DISPLAY_NORMAL = 1,
        DISPLAY_QUARTER = 2,
        MAX_DISPLAY_WND = 4,
    }

    public enum GOTO_TYPE
    {
        BY_FRAMENUM = 1,
        BY_FRAMETIME = 2,
    }

    public enum PLAY_MODE
    {
        STREAME_REALTIME = 0,
        STREAME_FILE = 1,
    }

    public enum STREAM_TYPE
    {
        STREAM_WITHOUT = 0,
        STREAM_AUDIO = 1,
        STREAM_VIDEO = 2,
        STREAM_MIX = 3,
    }

    public enum SYSFUN_TYPE
    {
        /// <summary>
        /// Capability values are distinct powers of two, so several can be combined with bitwise
        /// OR; for example SUPPORT_SSE | SUPPORT_MMX is 384, and because there is no Flags
        /// attribute, ToString on such a combination prints the number instead of member names.
        /// </summary>
        SUPPORT_DDRAW = 1,
        SUPPORT_BLT = 2,
        SUPPORT_BLTFOURCC = 4,
        SUPPORT_BLTSHRINKX = 8,
        SUPPORT_BLTSHRINKY = 16,
        SUPPORT_BLTSTRETCHX = 32,
        SUPPORT_BLTSTRETCHY = 64,
        SUPPORT_SSE = 128,
        SUPPORT_MMX = 256,
    }

    public enum VIDEO_TYPE
    {
        T_UYVY = 1,
        T_YV12 = 3,
        T_RGB32 = 7,
    }
}
