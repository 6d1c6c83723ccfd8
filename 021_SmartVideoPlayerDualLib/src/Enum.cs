namespace SmartVideoPlayerDualLib
{
    /// <summary>
    /// 连接回调常量
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4B9756C8-7639-45B7-8475-234B7384F88B")]
    public enum ConnectConstants : int
    {
        /// <summary>连接成功</summary>
        connOK = 0,
        /// <summary>连接失败</summary>
        connFailed = 1,
        /// <summary>登录失败</summary>
        connLoginFailed = 2,
        /// <summary>不支持</summary>
        connNotSupported = 3,
    }

    /// <summary>
    /// 能力集常量
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("94059D83-8F4E-4168-86C9-CE894814AC2E")]
    public enum FeaturesConstants : int
    {
        /// <summary>实时 (Live)</summary>
        ftLive = 1,
        /// <summary>回放 (Playback)</summary>
        ftPlayback = 2,
        /// <summary>WebInterface</summary>
        ftWebInterface = 3,
        /// <summary>WebAdminInterface</summary>
        ftWebAdminInterface = 4,
        /// <summary>PTZ控制 (PtzCommand)</summary>
        ftPtzCommand = 6,
        /// <summary>PTZ自定义指令 (PtzCustomCommand)</summary>
        ftPtzCustomCommand = 7,
        /// <summary>PTZ预置位 (PtzPreset)</summary>
        ftPtzPreset = 8,
        /// <summary>告警IO (IO)</summary>
        ftIO = 9,
    }

    /// <summary>
    /// 云台运动方向常量
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F622E344-8940-4430-8E77-2BF7C1557725")]
    public enum PTZMoveConstants : int
    {
        /// <summary>向上</summary>
        ptzUp = 1,
        /// <summary>向下</summary>
        ptzDown = 2,
        /// <summary>向左</summary>
        ptzLeft = 3,
        /// <summary>向右</summary>
        ptzRight = 4,
        /// <summary>左上</summary>
        ptzUpLeft = 5,
        /// <summary>右上</summary>
        ptzUpRight = 6,
        /// <summary>左下</summary>
        ptzDownLeft = 7,
        /// <summary>右下</summary>
        ptzDownRight = 8,
    }

    /// <summary>
    /// 云台镜头常量
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7A460DBB-1386-44C0-B8C8-3D29F180CB26")]
    public enum PTZZoomConstants : int
    {
        /// <summary>放大</summary>
        ptzZoomIn = 11,
        /// <summary>缩小</summary>
        ptzZoomOut = 12,
    }

    /// <summary>
    /// 码流类型常量
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("08B4DBB8-AD0D-4160-A9D3-D5ABAEAFE5F4")]
    public enum BandwidthConstants : int
    {
        /// <summary>大码流</summary>
        bdwHigh = 0,
        /// <summary>中码流</summary>
        bdwMedium = 1,
        /// <summary>小码流</summary>
        bdwLow = 2,
    }
}
