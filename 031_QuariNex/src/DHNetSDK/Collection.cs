/*
 * Mirrors native device-setting records as C# value types that the runtime marshaller copies to
 * and from unmanaged memory, one struct per kind of setting. No struct declares StructLayout, so
 * C# gives each one sequential layout: fields are copied in declaration order with natural
 * four-byte alignment, and field order and types must match the native side exactly. Fixed text
 * and fixed arrays are embedded inline through ByValArray. Variable-length lists travel as an
 * IntPtr plus a count, with the element memory held outside the struct. Container structs nest
 * their element structs, so an outer size includes every inline element, and each bool marked
 * UnmanagedType.Bool occupies four bytes.
 */
using System;
using System.Runtime.InteropServices;

namespace DHNetSDK
{
    /// <summary>
    /// Sequential layout of five Int32 values and two four-byte BOOLs, 28 bytes in all, field for
    /// field the same as CFG_RTSP_INFO_OUT, so one native block decodes into either type.
    /// </summary>
    public struct CFG_RTSP_INFO_IN
    {
        private Int32 iPort;             // 端口
        /// <summary>
        /// UnmanagedType.Bool makes the marshaller write this as a four-byte integer, 1 for true
        /// and 0 for false, so bAnonymity fills offsets 4 to 7 and iAliveTime starts at 8.
        /// </summary>
        [MarshalAs(UnmanagedType.Bool)]
        private bool bAnonymity;         // true为匿名
        private Int32 iAliveTime;        // 保活时间 以秒为单位
        private Int32 iTimeout;          // 超时时间
        private Int32 iMonitorport;      // 监控端口 
        [MarshalAs(UnmanagedType.Bool)]
        private bool bSsl;               // HTTPS开关,true为打开
        private Int32 iHttpsPort;        // HTTPS端口

        public CFG_RTSP_INFO_IN(Int32 port, bool anonymity, Int32 aliveTime, Int32 timeout, Int32 monitorport, bool ssl, Int32 httpsPort)
        {
            iPort = port;
            bAnonymity = anonymity;
            iAliveTime = aliveTime;
            iTimeout = timeout;
            iMonitorport = monitorport;
            bSsl = ssl;
            iHttpsPort = httpsPort;
        }
    }

    /// <summary>
    /// Offsets: iPort 0, bAnonymity 4, iAliveTime 8, iTimeout 12, iMonitorport 16, bSsl 20,
    /// iHttpsPort 24.
    /// </summary>
    public struct CFG_RTSP_INFO_OUT
    {
        private Int32 iPort;             // 端口
        [MarshalAs(UnmanagedType.Bool)]
        private bool bAnonymity;         // true为匿名
        private Int32 iAliveTime;        // 保活时间 以秒为单位
        private Int32 iTimeout;          // 超时时间
        private Int32 iMonitorport;      // 监控端口
        [MarshalAs(UnmanagedType.Bool)]
        private bool bSsl;               // HTTPS开关,true为打开
        private Int32 iHttpsPort;        // HTTPS端口
    }
    // 配置结构体
    public struct CFG_TRAFFICSNAPSHOT_NEW_INFO
    {
        /// <summary>
        /// Only the first nCount of the eight inline CFG_TRAFFICSNAPSHOT_INFO entries carry data; a
        /// count above 8 has no matching slot in this layout.
        /// </summary>
        public Int32 nCount;           // 表示数组的最大有效数
        /// <summary>
        /// Before this struct is marshalled to native memory, stInfo must be allocated with 8
        /// elements, because ByValArray copies exactly SizeConst elements inline and the marshaller
        /// rejects a shorter array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public CFG_TRAFFICSNAPSHOT_INFO[] stInfo;
    }

    /// <summary>
    /// Two pointer-and-count pairs, one per multicast group, matching the TS and RTP members of
    /// CFG_MULTICASTS_INFO_OUT; each count tells native code how many elements lie at its pointer.
    /// </summary>
    public struct CFG_MULTICASTS_INFO_IN
    {
        // 结构体大小
        public Int32 nStructSize;
        /// <summary>
        /// IntPtr is 4 bytes in a 32-bit process and 8 in a 64-bit one. On 32-bit the offsets are
        /// 0, 4, 8, 12 and 16, for 20 bytes in all; on 64-bit, padding after nStructSize and
        /// nTSCount puts the pointers at 8 and 24, for 40 bytes.
        /// </summary>
        public IntPtr pTSMulticast;
        /// <summary>
        /// Must match the number of elements at pTSMulticast; that memory belongs to whoever
        /// allocated it and has to stay valid until the native call returns.
        /// </summary>
        public Int32 nTSCount;
        public IntPtr pRTPMulticast;
        public Int32 nRTPCount;
    }
    // 组播配置信息结构体
    public struct CFG_MULTICAST_INFO
    {
        // 结构体大小
        public Int32 nStructSize;
        // 是否有效
        public byte abStreamType;
        // 保留字节
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] byReserved;
        // 是否有效
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;
        // 组播IP 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szMulticastAddr;
        // 组播端口
        public Int32 nPort;
        // 组播绑定的本地IP,可以指定本地通道号 "CHX"表示指定本机通道号为X的IP(只能用于映射成播放通道IP的情况, 设置通道名: "CH1"对应szIfName是"eth0:2", "CH2"对应szIfName是"eth0:3",依此类推)
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public byte[] szLocalAddr;
        //通道
        public Int32 nChannelID;
        /// <summary>
        /// Each record is 536 bytes. nStructSize is at 0 and abStreamType at 4, and the three
        /// reserved bytes at 5 to 7 put bEnable on offset 8. szMulticastAddr fills 12 to 267, nPort
        /// is at 268, szLocalAddr fills 272 to 527, nChannelID is at 528 and this field at 532.
        /// </summary>
        public Int32 nStreamType;
    }

    /// <summary>
    /// Holds 256 CFG_MULTICAST_INFO records of 536 bytes inline, so nCount lands after the array at
    /// offset 4 + 256 × 536 = 137,220 and the struct spans 137,224 bytes; only the leading nCount
    /// records are meaningful.
    /// </summary>
    public struct CFG_MULTICASTS_INFO
    {
        // 结构体大小
        public Int32 nStructSize;

        // 组播信息 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public CFG_MULTICAST_INFO[] stuMultiInfo;

        // 数组中有效元素的个数
        public Int32 nCount;
    }

    /// <summary>
    /// Embeds two full CFG_MULTICASTS_INFO blocks rather than pointers, so every marshal copies 4 +
    /// 2 × 137,224 = 274,452 bytes; both inner stuMultiInfo arrays need 256 elements before this
    /// goes to native memory.
    /// </summary>
    public struct CFG_MULTICASTS_INFO_OUT
    {
        // 结构体大小
        public Int32 nStructSize;
        /// <summary>
        /// stuTSMulticast starts at offset 4 and stuRTPMulticast at 137,228; each carries its own
        /// nStructSize and nCount.
        /// </summary>
        public CFG_MULTICASTS_INFO stuTSMulticast;
        public CFG_MULTICASTS_INFO stuRTPMulticast;
    }

    /// <summary>
    /// A four-byte BOOL and an Int32 duration, then the two threshold bytes at offsets 8 and 9;
    /// sequential layout pads the struct to 12 bytes, a multiple of its four-byte alignment.
    /// </summary>
    public struct CFG_VIDEO_DITHER_DETECTION
    {
        // 是否使能
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;
        // 报警最小持续时间(s)
        public Int32 nMinDuration;
        // 杂波灵敏度(0~100)
        public Byte byThrehold1;
        // 杂波噪点序列长度(50~100)
        public Byte byThrehold2;
    }

    /// <summary>
    /// bEnable fills 0 to 3, nMinDuration 4 to 7, the thresholds 8 and 9, and byReserved1 10 and
    /// 11. That puts bUVDetection on the four-byte boundary at 12 and makes the struct 16 bytes,
    /// and byReserved1 needs two elements before marshalling.
    /// </summary>
    public struct CFG_VIDEO_STRIATION_DETECTION
    {
        // 是否使能
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;
        // 报警最小持续时间(s)
        public Int32 nMinDuration;
        // 偏色阈值(0~100)
        public Byte byThrehold1;
        // 异常色彩序列长度(50~100)
        public Byte byThrehold2;
        // 保留字节
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public Byte[] byReserved1;
        // U,V分量检测使能
        [MarshalAs(UnmanagedType.Bool)]
        public bool bUVDetection;
    }

    /// <summary>
    /// A switch and a duration only, 8 bytes; CFG_VIDEO_FROZEN_DETECTION has the same shape.
    /// </summary>
    public struct CFG_VIDEO_LOSS_DETECTION
    {
        // 是否使能
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;
        // 报警最小持续时间(s)
        public Int32 nMinDuration;
    }

    /// <summary>
    /// Same 12-byte shape as CFG_VIDEO_DITHER_DETECTION, with byThrehold1 at offset 8 and
    /// byThrehold2 at 9.
    /// </summary>
    public struct CFG_VIDEO_COVER_DETECTION
    {
        // 是否使能
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;
        // 报警最小持续时间(s)
        public Int32 nMinDuration;
        // 小面积遮挡阈值(0~100)
        public Byte byThrehold1;
        // 大面积遮挡阈值(0~100)
        public Byte byThrehold2;
    }

    /// <summary>
    /// Same 8-byte layout as CFG_VIDEO_LOSS_DETECTION, so a block read for one decodes field for
    /// field as the other.
    /// </summary>
    public struct CFG_VIDEO_FROZEN_DETECTION
    {
        // 是否使能
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;
        // 报警最小持续时间(s)
        public Int32 nMinDuration;
    }

    /// <summary>
    /// The four threshold bytes fill offsets 8 to 11 exactly, so the struct is 12 bytes with no
    /// tail padding. A set that keeps the pairing rule below is bylowerThrehold1 10,
    /// bylowerThrehold2 40, byUpperThrehold1 5 and byUpperThrehold2 30, since 5 ≤ 10 and 30 ≤ 40.
    /// </summary>
    public struct CFG_VIDEO_BRIGHTNESS_DETECTION
    {
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;
        // 报警最小持续时间(s)
        public Int32 nMinDuration;
        // 误报率最小
        public Byte bylowerThrehold1;
        // 误报率最大
        public Byte bylowerThrehold2;
        // 漏报率最小 漏报率最小必须小于等于误报率最小, 漏报率最大必须小于等于误报率最大
        public Byte byUpperThrehold1;
        // 漏报率最大
        public Byte byUpperThrehold2;
    }

    /// <summary>
    /// Byte for byte the same 12-byte layout as CFG_VIDEO_BRIGHTNESS_DETECTION; its four thresholds
    /// follow the same pairing between upper and lower bytes.
    /// </summary>
    public struct CFG_VIDEO_CONTRAST_DETECTION
    {
        // 是否使能
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;
        // 报警最小持续时间(s)
        public Int32 nMinDuration;
        // 误报率最小
        public Byte bylowerThrehold1;
        // 误报率最大
        public Byte bylowerThrehold2;
        // 漏报率最小 漏报率最小必须小于等于误报率最小, 漏报率最大必须小于等于误报率最大
        public Byte byUpperThrehold1;
        // 漏报率最大
        public Byte byUpperThrehold2;
    }

    /// <summary>
    /// Same 12-byte switch, duration and two-byte threshold shape as the dither check.
    /// </summary>
    public struct CFG_VIDEO_UNBALANCE_DETECTION
    {
        // 是否使能
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;
        // 报警最小持续时间(s)
        public Int32 nMinDuration;
        // 亮度均值灵敏度(0~100)
        public Byte byThrehold1;
        // 异常亮度序列长度(50~100)
        public Byte byThrehold2;
    }

    /// <summary>
    /// Same 12-byte layout as the dither and unbalance checks; the two bytes sit at offsets 8 and
    /// 9.
    /// </summary>
    public struct CFG_VIDEO_NOISE_DETECTION
    {
        // 是否使能
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;
        // 报警最小持续时间(s)
        public Int32 nMinDuration;
        // 噪声灵敏度(0~100)
        public Byte byThrehold1;
        // 异常噪声序列长度(50~100)
        public Byte byThrehold2;
    }

    /// <summary>
    /// Same 12-byte layout again; byThrehold2 has a floor of 50, so 0 lies outside its stated range
    /// even though a Byte can hold it.
    /// </summary>
    public struct CFG_VIDEO_BLUR_DETECTION
    {
        // 是否使能
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;
        // 报警最小持续时间(s)
        public Int32 nMinDuration;
        // 清晰度阈值(0~100)
        public Byte byThrehold1;
        // 异常长度阈值(50~100)
        public Byte byThrehold2;
    }

    /// <summary>
    /// Same 12-byte layout as the other two-threshold checks above.
    /// </summary>
    public struct CFG_VIDEO_SCENECHANGE_DETECTION
    {
        // 是否使能
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;
        // 报警最小持续时间(s)
        public Int32 nMinDuration;
        // 画面变化因子(0~100)
        public Byte byThrehold1;
        // 画面变化序列长度(50~100)
        public Byte byThrehold2;
    }

    // 视频诊断方案配置结构体
    public struct CFG_VIDEO_DIAGNOSIS_PROFILE
    {
        // 诊断方案名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public Byte[] szName;

        // 视频信号杂波检测配置结构体指针 - CFG_VIDEO_DITHER_DETECTION
        public IntPtr pstDither;

        // 视频信号偏色检测配置结构体指针 - CFG_VIDEO_STRIATION_DETECTION
        public IntPtr pstStriation;

        // 视频信号丢失检测配置结构体指针 - CFG_VIDEO_LOSS_DETECTION
        public IntPtr pstLoss;

        // 视频信号遮挡检测配置结构体指针 - CFG_VIDEO_COVER_DETECTION
        public IntPtr pstCover;

        // 视频冻结检测配置结构体指针 - CFG_VIDEO_FROZEN_DETECTION
        public IntPtr pstFrozen;

        // 视频信号亮度异常检测配置结构体指针 - CFG_VIDEO_BRIGHTNESS_DETECTION
        public IntPtr pstBrightness;

        // 视频信号对比度异常检测配置结构体指针 - CFG_VIDEO_CONTRAST_DETECTION
        public IntPtr pstContrast;

        // 视频信号亮度异常检测配置结构体指针 - CFG_VIDEO_UNBALANCE_DETECTION
        public IntPtr pstUnbalance;

        // 视频信号噪声异常检测配置结构体指针 - CFG_VIDEO_NOISE_DETECTION
        public IntPtr pstNoise;

        // 视频信号清晰度异常检测配置结构体指针 - CFG_VIDEO_BLUR_DETECTION
        public IntPtr pstBlur;

        // 视频信号环境变化检测配置结构体指针 - CFG_VIDEO_SCENECHANGE_DETECTION
        public IntPtr pstSceneChange;
    }

    // 视频诊断方案配置
    public struct CFG_VIDEODIAGNOSIS_PROFILE
    {
        /// <summary>
        /// Each element at pstProfiles is a CFG_VIDEO_DIAGNOSIS_PROFILE of 260 name bytes followed
        /// by eleven pointers, each to its own detection struct. Reading a profile takes two steps:
        /// copy the record, then PtrToStructure each non-zero pointer into the type named beside
        /// it.
        /// </summary>
        public Int32 nTotalProfileNum;         // 诊断方案实际个数
        /// <summary>
        /// Read only nReturnProfileNum records: element i starts at pstProfiles + i ×
        /// Marshal.SizeOf(typeof(CFG_VIDEO_DIAGNOSIS_PROFILE)). With nTotalProfileNum 5 and
        /// nReturnProfileNum 3, only indices 0 to 2 are in the buffer.
        /// </summary>
        public Int32 nReturnProfileNum;        // 本次读取诊断方案返回个数 - 已通过调用接口动态分配内存来返回

        // 多个诊断方案. 真实数据实际长度取决于nReturnProfileNum
        public IntPtr pstProfiles;
    }

    // 远程设备信息
    public struct CFG_TASK_REMOTEDEVICE
    {
        /// <summary>
        /// szAddress fills 0 to 259 and dwPort is at 260. szUserName starts at 264, szPassword at
        /// 524 and szProtocolType at 784, for 1,044 bytes in all; each buffer needs 260 elements
        /// before marshalling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public Byte[] szAddress;        // 地址
        /// <summary>
        /// Unsigned, unlike the Int32 ports elsewhere here; either way it is the same four bytes on
        /// the native side.
        /// </summary>
        public UInt32 dwPort;           // 端口
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public Byte[] szUserName;       // 用户名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public Byte[] szPassword;       // 密码
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public Byte[] szProtocolType;   // 连接协议类型 取值 [Private 私有 NetSDK 、ONVIF]
    }

    public struct CFG_TAST_SOURCES
    {
        public Byte abDeviceID;                // szDeviceID是否有效
        public Byte abRemoteDevice;            // stuRemoteDevice是否有效
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public Byte[] szDeviceID;              // 设备ID , 为空表示本地设备
        public CFG_TASK_REMOTEDEVICE stRemoteDevice;   // 远程设备信息
        public Int32 nVideoChannel;                     // 视频通道
        /// <summary>
        /// An enum field marshals as its underlying integer type, so its width follows
        /// CFG_EM_STREAM_TYPE's base type.
        /// </summary>
        public CFG_EM_STREAM_TYPE emVideoStream;   // 视频码流类型
        public Int32 nDuration;                         // 视频持续时间(秒)
    }

    /// <summary>
    /// Two 260-byte names fill offsets 0 to 519, the counts sit at 520 and 524, and pstSources at
    /// 528. That offset is a multiple of 8, so the struct is 532 bytes in a 32-bit process and 536
    /// in a 64-bit one.
    /// </summary>
    public struct CFG_DIAGNOSIS_TASK
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public Byte[] szTaskName;            // 视频诊断任务名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public Byte[] szProfileName;         // 诊断方案名

        // 任务源配置个数
        public Int32 nTotalSourceNum;        // 任务源配置实际个数
        /// <summary>
        /// Walk pstSources for nReturnSourceNum elements only; nTotalSourceNum can report more
        /// sources than this read delivered.
        /// </summary>
        public Int32 nReturnSourceNum;       // 本次读取任务源配置返回个数 - 已通过调用接口动态分配内存来返回

        // 任务源配置对应内存。真实数据实际长度取决于nReturnSourceNum
        public IntPtr pstSources;
    }

    public struct CFG_VIDEODIAGNOSIS_TASK
    {
        public Int32 nTotalTaskNum;    // 实际诊断任务个数
        /// <summary>
        /// pstTasks holds nReturnTaskNum consecutive CFG_DIAGNOSIS_TASK records, and each holds its
        /// own source pointer, so reading every source takes two nested loops.
        /// </summary>
        public Int32 nReturnTaskNum;   // 本次读取诊断任务返回个数 - 已通过SDK接口动态分配内存来返回

        // 多个诊断任务源. 真实数据实际长度取决于nReturnTaskNum
        public IntPtr pstTasks;
    }

    /// <summary>
    /// bEnable fills 0 to 3, szTaskName 4 to 263, and the 42 inline CFG_TIME_SECTION entries start
    /// at 264; stTimeSection must have all 42 slots allocated before marshalling.
    /// </summary>
    public struct CFG_PROJECT_TASK
    {
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;                 // 诊断任务源开关
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public Byte[] szTaskName;            // 视频诊断任务名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 42)]
        public CFG_TIME_SECTION[] stTimeSection;     // 诊断任务源执行的时间段
    }

    // 单个诊断项目
    public struct CFG_DIAGNOSIS_PROJECT
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public Byte[] szProjectName;         // 诊断项目名

        // 关联任务源配置个数
        public Int32 nTotalTaskNum;          // 关联任务源实际个数
        public Int32 nReturnTaskNum;         // 本次读取关联任务源返回个数 - 已通过SDK接口动态分配内存来返回

        /// <summary>
        /// Points to nReturnTaskNum CFG_PROJECT_TASK records laid end to end; step through them by
        /// Marshal.SizeOf of that type.
        /// </summary>
        public IntPtr pstProjectTasks;
    }

    public struct CFG_VIDEODIAGNOSIS_PROJECT
    {
        public Int32 nTotalProjectNum;       // 诊断项目实际个数
        public Int32 nReturnProjectNum;      // 本次读取诊断项目返回个数 - 已通过SDK接口动态分配内存来返回


        /// <summary>
        /// Lists nest two levels deep through pointers, projects and then their pstProjectTasks.
        /// Each task entry carries its time sections inline, so no third pointer walk is needed.
        /// </summary>
        public IntPtr pstProjects;
    }

    // 配置结构体
    public struct CFG_VIDEODIAGNOSIS_GLOBAL_CHNNL
    {
        /// <summary>
        /// Two four-byte BOOLs come before the 260-byte name, so szProjectName starts at offset 8
        /// and the record is 268 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;                 // 是否生效此诊断项目
        [MarshalAs(UnmanagedType.Bool)]
        public bool bApplyNow;               // 配置变化后是否立即生效
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public Byte[] szProjectName;         // 诊断项目名
    }
    // 视频诊断全局通道配置
    public struct CFG_VIDEODIAGNOSIS_GLOBAL
    {
        public Int32 nTotalGlobalNum;          // 通道个数
        public Int32 nReturnGlobalNum;         // 本次读取通道个数 - 已通过特配接口动态分配内存来返回

        /// <summary>
        /// Points to nReturnGlobalNum channel records of 268 bytes each; four channels need 4 × 268
        /// = 1,072 bytes.
        /// </summary>
        public IntPtr pstGlobals;
    }
    public struct CFG_STORAGEGROUP_INFO
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] szGroupName;                       // 存储组名
        /// <summary>
        /// A pointer to a separate buffer, not inline data. nBufSize gives that buffer's capacity
        /// and nDiskNum how many entries are filled; entries past nBufSize would lie outside the
        /// buffer.
        /// </summary>
        public IntPtr byDisks;                    // 磁盘号
        public Int32 nBufSize;                     // 数组大小
        public Int32 nDiskNum;                     // 磁盘个数
        public Int32 nGroupIndex;                  // 存储组号－主要用于智能网络视频录像机
    }



    public struct CFG_TRAFFIC_WORKSTATE_INFO
    {
        public Int32 nChannelID;                        // 通道号
        /// <summary>
        /// Marshals as the underlying integer type of CFG_TRAFFIC_SNAP_MODE.
        /// </summary>
        public CFG_TRAFFIC_SNAP_MODE emSnapMode;     // 抓拍模式
        public Int32 nMatchMode;                        // 匹配模式, 0表示信号弱勿补光;1表示白光补光;
    }

    /// <summary>
    /// Offsets: nChannelID 0, bEnable 4, szGroupName 8 to 39, nGroupIndex 40, for 44 bytes.
    /// </summary>
    public struct CFG_RECORDTOGROUP_INFO
    {
        public Int32 nChannelID;                // 通道号
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;                     // 是否启用
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] szGroupName;              // 存储组名
        public Int32 nGroupIndex;               // 存储组索引，从0开始, 优先使用之
    }




    /// <summary>
    /// nStructSize at 0, nSerial at 4 and the 64-byte name from 8, for 72 bytes.
    /// </summary>
    public struct AV_CFG_ChannelName
    {
        public Int32 nStructSize;           // 结构体大小
        public Int32 nSerial;               // 序列号(例:nChannelCount=2,那么序列为0,1) 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szName;               // 通道名称 
    }

    public struct AV_CFG_RecordMode
    {
        public Int32 nStructSize;                  // 结构体大小
        public Int32 nMode;                        // 0: 自动,1:手动 
    }

    // 视频输出参数
    public struct AV_CFG_VideoOutAttr
    {
        /// <summary>
        /// Should equal the marshalled size of this struct: fourteen Int32 fields plus the
        /// four-byte bIQIMode make 60 bytes, the value Marshal.SizeOf reports.
        /// </summary>
        public Int32 nStructSize;                  // 结构体大小
        public Int32 nMarginLeft;                  // 左边界
        public Int32 nMarginTop;                   // 上边界
        public Int32 nMarginRight;                 // 右边界
        public Int32 nMarginBottom;                // 下边界
        public Int32 nBrightness;                  // 亮度: 1-100
        public Int32 nContrast;                    // 对比度: 1-100,键盘控制0-60
        public Int32 nSaturation;                  // 饱和度: 1-100,键盘控制0-60
        public Int32 nHue;                         // 色度: 1-100,键盘控制0-60
        public Int32 nWidth;                       // 屏幕宽度像素数
        public Int32 nHeight;                      // 屏幕高度像素数
        public Int32 nBPP;                         // 比特位数
        public Int32 nFormat;                      // 像素格式
        public Int32 nRefreshRate;                 // 刷新率
        /// <summary>
        /// false writes integer 0 and true writes 1, which line up with the two modes described
        /// beside it.
        /// </summary>
        [MarshalAs(UnmanagedType.Bool)]
        public bool bIQIMode;                      // 智能质量调整模式,0表示反锯齿，1表示智能质量调整
    }



    // 远程设备信息
    public struct AV_CFG_RemoteDevice
    {
        /// <summary>
        /// Every text width here (64, 32, 16, 128) is a multiple of four, so there is no padding
        /// and offsets simply add up. szIP starts at 72, nPort at 104, szAddress at 412 and
        /// nDefinition at 604, and the struct is 616 bytes.
        /// </summary>
        public Int32 nStructSize;            // 结构体大小
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;                 // 是否启用
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szID;                  // 编号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] szIP;                  // IP 地址
        public Int32 nPort;                  // 端口
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] szProtocol;            // TCP/IP 类型
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szUser;                // 访问用户名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szPassword;            // 密码
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] szSerial;              // 序列号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public Byte[] szDevClass;            // 设备类型
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] szDevType;             // 设备型号 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szName;                // 名称 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public Byte[] szAddress;             // 设备地址
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szGroup;               // 专网设备所在组名
        public Int32 nDefinition;            // 设备清晰度, 0-未知,1-标清,2-高清
        public Int32 nVideoChannel;          // 设备视频通道数
        public Int32 nAudioChannel;          // 设备音频通道数
    }

    /// <summary>
    /// nStructSize 0, bEnable 4, szDeviceID 8 to 71, nChannel 72, for 76 bytes.
    /// </summary>
    public struct AV_CFG_RemoteChannel
    {
        public Int32 nStructSize;			// 结构体大小
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;                // 是否启用
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szDeviceID;           // 设备编号
        public Int32 nChannel;              // 通道号
    }

    /// <summary>
    /// Offsets: nStructSize 0, bEnable 4, szDeviceID 8 to 71, nVideoChannel 72, nVideoStream 76,
    /// nAudioChannle 80, nAudioStream 84, for 88 bytes.
    /// </summary>
    public struct AV_CFG_DisplaySource
    {
        public Int32 nStructSize;           // 结构体大小
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;                // 是否启用
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szDeviceID;           // 设备编号
        public Int32 nVideoChannel;         // 设备视频通道,nVideoChannel 和 nVideoStream和nAudioChannle,nAudioStream同时为-1时表示无源
        public Int32 nVideoStream;          // 视频流: 0-主, 1-辅1, 2-辅2
        public Int32 nAudioChannle;         // 设备音频通道
        public Int32 nAudioStream;          // 音频流: 0-主, 1-辅1, 2-辅2
    }

    /// <summary>
    /// 128 inline AV_CFG_DisplaySource records of 88 bytes follow nWindowNum, so the block is 8 +
    /// 128 × 88 = 11,272 bytes; only the first nWindowNum records describe windows.
    /// </summary>
    public struct AV_CFG_ChannelDisplaySource
    {
        public Int32 nStructSize;			// 结构体大小
        public Int32 nWindowNum;            // 窗口数
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public AV_CFG_DisplaySource[] stuSource; //源列表
    }

    // 磁盘组
    public struct AV_CFG_Raid
    {
        public Int32 nStructSize;           // 结构体大小
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szName;               // 磁盘组名称
        public Int32 nLevel;                // RAID级别
        /// <summary>
        /// In szMembers each member name takes a 32-byte slot, so slot k starts at offset 32 × k
        /// and a third disk's name begins at 64. The 8,320-byte buffer gives 8320 / 32 = 260 slots.
        /// </summary>
        public Int32 nMemberNum;            // 磁盘数目 /* szMembers中有效的字节数 */
        // 磁盘列表 /* 每个盘符占32字符，盘符以'\0'结束\n */
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8320)]
        public Byte[] szMembers;
    }

    // 录像源
    public struct AV_CFG_RecordSource
    {
        /// <summary>
        /// Same 88-byte field sequence as AV_CFG_DisplaySource, so a record of either type reads
        /// correctly as the other.
        /// </summary>
        public Int32 nStructSize;           // 结构体大小
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;                // 是否启用
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szDeviceID;           // 设备编号
        public Int32 nVideoChannel;         // 设备视频通道
        public Int32 nVideoStream;          // 视频流: 0-主, 1-辅1, 2-辅2
        public Int32 nAudioChannle;         // 设备音频通道
        public Int32 nAudioStream;          // 音频流: 0-主, 1-辅1, 2-辅2
    }

    /// <summary>
    /// The nested AV_CFG_TimeSection sits right after nStructSize, so nBrightness starts at 4 plus
    /// that struct's marshalled size.
    /// </summary>
    public struct AV_CFG_VideoColor
    {
        public Int32 nStructSize;           // 结构体大小
        public AV_CFG_TimeSection stuTimeSection; // 时间段
        public Int32 nBrightness;           // 亮度: 1-100
        public Int32 nContrast;             // 对比度: 1-100,键盘控制0-60
        public Int32 nSaturation;           // 饱和度: 1-100,键盘控制0-60
        public Int32 nHue;                  // 色度: 1-100,键盘控制0-60
    }


    // 视频参数
    public struct AV_CFG_ChannelVideoColor
    {
        public Int32 nStructSize;			// 结构体大小
        /// <summary>
        /// stuColor always spans 24 inline entries, and only the first nColorNum carry values:
        /// nColorNum 2 uses stuColor[0] and stuColor[1], and the other 22 are ignored.
        /// </summary>
        public Int32 nColorNum;             // 默认仅一组视频亮度对比度饱和度色度参数
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
        public AV_CFG_VideoColor[] stuColor;// 注意: 如果nColorNum为0, 则视频颜色为默认值,设置时不可以全为0
    }




    /// <summary>
    /// Five Int32 values, 20 bytes; each colour component is a full four-byte integer, not a packed
    /// byte.
    /// </summary>
    public struct AV_CFG_Color
    {
        public Int32 nStructSize;				// 结构体大小
        public Int32 nRed;					// 红色分量
        public Int32 nGreen;					// 绿色分量
        public Int32 nBlue;					// 蓝色分量
        public Int32 nAlpha;					// Alpha 颜色分量(叠加比例值)
    }
    /// <summary>
    /// Edges, not width and height: a box 100 wide and 50 high placed at (10, 20) is nLeft 10, nTop
    /// 20, nRight 110, nBottom 70.
    /// </summary>
    public struct AV_CFG_Rect
    {
        public Int32 nStructSize;              // 结构体大小
        public Int32 nLeft;                    // 左
        public Int32 nTop;                     // 顶部
        public Int32 nRight;                   // 右
        public Int32 nBottom;                  // 底部
    }


    /// <summary>
    /// The four title and cover structs share their first eight fields: the size, five four-byte
    /// blend switches, two AV_CFG_Color blocks and an AV_CFG_Rect. That prefix is 4 + 20 + 40 + 20
    /// = 84 bytes, and this struct ends there.
    /// </summary>
    public struct AV_CFG_VideoWidgetChannelTitle
    {
        public Int32 nStructSize;                                // 结构体大小
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlend;                                // 是否将字幕叠加到主码流
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendExtra1;                          // 是否将字幕叠加到辅码流1
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendExtra2;                          // 是否将字幕叠加到辅码流2
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendExtra3;                          // 是否将字幕叠加到辅码流3
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendSnapshot;                        // 是否将字幕叠加到抓图
        /// <summary>
        /// stuFrontColor, stuBackColor and stuRect each carry their own nStructSize, and each is 20
        /// bytes when marshalled.
        /// </summary>
        public AV_CFG_Color stuFrontColor;                      // 前景颜色
        public AV_CFG_Color stuBackColor;                       // 背景颜色
        public AV_CFG_Rect stuRect;
    }
    /// <summary>
    /// The shared 84-byte prefix, then bShowWeek at offset 84, for 88 bytes.
    /// </summary>
    public struct AV_CFG_VideoWidgetTimeTitle
    {
        public Int32 nStructSize;                                // 结构体大小
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlend;                                // 是否将字幕叠加到主码流
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendExtra1;                          // 是否将字幕叠加到辅码流1
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendExtra2;                          // 是否将字幕叠加到辅码流2
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendExtra3;                          // 是否将字幕叠加到辅码流3
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendSnapshot;                        // 是否将字幕叠加到抓图
        public AV_CFG_Color stuFrontColor;                      // 前景颜色
        public AV_CFG_Color stuBackColor;                       // 背景颜色
        public AV_CFG_Rect stuRect;
        [MarshalAs(UnmanagedType.Bool)]
        public bool bShowWeek;                  // 是否显示星期几， 配置命令请求返回时，该字段有效
    }
    /// <summary>
    /// Exactly the shared 84-byte prefix with nothing added.
    /// </summary>
    public struct AV_CFG_VideoWidgetCover
    {
        public Int32 nStructSize;                                // 结构体大小
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlend;                                // 是否将字幕叠加到主码流
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendExtra1;                          // 是否将字幕叠加到辅码流1
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendExtra2;                          // 是否将字幕叠加到辅码流2
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendExtra3;                          // 是否将字幕叠加到辅码流3
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendSnapshot;                        // 是否将字幕叠加到抓图
        public AV_CFG_Color stuFrontColor;                      // 前景颜色
        public AV_CFG_Color stuBackColor;                       // 背景颜色
        public AV_CFG_Rect stuRect;
    }
    /// <summary>
    /// The shared 84-byte prefix followed by szText at offset 84, for 340 bytes; szText needs 256
    /// elements before marshalling.
    /// </summary>
    public struct AV_CFG_VideoWidgetCustomTitle
    {
        public Int32 nStructSize;                                // 结构体大小
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlend;                                // 是否将字幕叠加到主码流
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendExtra1;                          // 是否将字幕叠加到辅码流1
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendExtra2;                          // 是否将字幕叠加到辅码流2
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendExtra3;                          // 是否将字幕叠加到辅码流3
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEncodeBlendSnapshot;                        // 是否将字幕叠加到抓图
        public AV_CFG_Color stuFrontColor;                      // 前景颜色
        public AV_CFG_Color stuBackColor;                       // 背景颜色
        public AV_CFG_Rect stuRect;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public Byte[] szText;                                   //自定义标题文本
    }
    /// <summary>
    /// Offsets: stuChannelTitle 4 to 87, stuTimeTitle 88 to 175, nConverNum 176, stuCovers 180 to
    /// 1,523 (16 × 84), nCustomTitleNum 1,524 and stuCustomTitle 1,528 to 2,887 (4 × 340), for
    /// 2,888 bytes.
    /// </summary>
    public struct AV_CFG_VideoWidget
    {
        public Int32 nStructSize;                                // 结构体大小
        public AV_CFG_VideoWidgetChannelTitle stuChannelTitle;	//通道名称
        public AV_CFG_VideoWidgetTimeTitle stuTimeTitle;		//时间标题叠加
        /// <summary>
        /// Only the first nConverNum of the 16 covers and the first nCustomTitleNum of the 4 custom
        /// titles count; a count above its array size has no matching slots.
        /// </summary>
        public Int32 nConverNum;									//覆盖区域数
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public AV_CFG_VideoWidgetCover[] stuCovers;				//覆盖区域
        public Int32 nCustomTitleNum;								//自定义标题区域数量
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public AV_CFG_VideoWidgetCustomTitle[] stuCustomTitle;	//自定义标题区域
    }

    // 组中通道信息
    public struct AV_CFG_StorageGroupChannel
    {
        /// <summary>
        /// Two Int32 fields and a 32-byte path, 40 bytes.
        /// </summary>
        public Int32 nStructSize;           // 结构体大小
        public Int32 nMaxPictures;          // 最大可抓取图片张数
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] szPath;               // 抓取路径
    }

    // 存储组
    public struct AV_CFG_StorageGroup
    {
        public Int32 nStructSize;           // 结构体大小
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szName;               // 组名
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public Byte[] szMemo;               // 备注
        public Int32 nFileHoldTime;         // 文件保存时间(1-244)
        [MarshalAs(UnmanagedType.Bool)]
        public bool bOverWrite;             // 空间不足时是否覆盖老文件
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public Byte[] szRecordPathRule;     // 录象路径规则 所支持的格式:%%y-年, %%m-月, %%d-日, %%H-时,  %%M-分, %%S-秒, %%C-通道号, %%N-序列号
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
        public Byte[] szPicturePathRule;    // 图片路径规则 所支持的格式:%%y-年, %%m-月, %%d-日, %%h-时,  %%M-分, %%S-秒, %%C-通道号, %%N-序列号
        // 存储组包含的通道信息
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1024)]
        public AV_CFG_StorageGroupChannel[] stuChannels;
        /// <summary>
        /// Sits after the 1,024-entry channel array, at offset 4 + 64 + 128 + 4 + 4 + 260 + 260 +
        /// 40,960 = 41,684, making the struct 41,688 bytes; it says how many leading stuChannels
        /// entries are in use.
        /// </summary>
        public Int32 nChannelCount;
    }
    // 夏令时时间
    public struct AV_CFG_DSTTime
    {
        public Int32 nStructSize;            // 结构体大小
        /// <summary>
        /// With -1 the same start and end rule applies to every year.
        /// </summary>
        public Int32 nYear;                  // 年. -1表示忽略年
        public Int32 nMonth;                 // 月
        public Int32 nWeek;                  // 第几周,[1~5](-1表示最后一周)
        public Int32 nDay;                   // 天(当nWeek<=0时有效)
        public Int32 nHour;                  // 时
        public Int32 nMinute;                // 分
    }
    // 地区夏令时设置
    public struct AV_CFG_Locales
    {
        public Int32 nStructSize;            // 结构体大小
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] szTimeFormat;          // 时间格式
        [MarshalAs(UnmanagedType.Bool)]
        public bool bDSTEnable;              // 是否使能夏令时
        /// <summary>
        /// stuDstStart and stuDstEnd are 28-byte nested blocks of seven Int32 each, with their own
        /// nStructSize, so the whole struct is 4 + 32 + 4 + 28 + 28 = 96 bytes.
        /// </summary>
        public AV_CFG_DSTTime stuDstStart;   // 夏令时起始时间
        public AV_CFG_DSTTime stuDstEnd;     // 夏令时结束时间
    }
    // 语言设置
    public struct AV_CFG_Language
    {
        public Int32 nStructSize;               // 结构体大小
        public AV_CFG_LanguageType emLanguage;  // 系统语言
    }

    // 智能接入
    public struct AV_CFG_AccessFilter
    {
        /// <summary>
        /// Each list buffer is 98,304 bytes inline, so the struct is 196,624 bytes and every
        /// marshal copies both buffers in full, whatever the list counts are. szWhiteList starts at
        /// 16, nBlackListNum at 98,320 and szBlackList at 98,324.
        /// </summary>
        public Int32 nStructSize;                                                // 结构体大小
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;                                                     // 是否打开地区配置功能
        public Int32 nType;                                                      // 类型，0：表示视为非法值， 1：代表白名单， 2：代表黑名单
        public Int32 nWhiteListNum;                                              // 白名单数量
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 98304)]
        public Byte[] szWhiteList;// 去Mask过滤之后的合法网段IP列表
        public Int32 nBlackListNum;                                              // 黑名单数量
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 98304)]
        public Byte[] szBlackList;// 去Mask过滤之后的非法网段IP列表
    }

    // 自动维护
    public struct AV_CFG_AutoMaintain
    {
        /// <summary>
        /// Ten Int32 fields, 40 bytes: reboot, shutdown and startup each take a day, hour and
        /// minute triple.
        /// </summary>
        public Int32 nStructSize;                // 结构体大小
        public Int32 nAutoRebootDay;             // 自动重启日期
        public Int32 nAutoRebootHour;            // 自动重启小时
        public Int32 nAutoRebootMinute;          // 自动重启分钟
        public Int32 nAutoShutdownDay;           // 自动关机日期
        public Int32 nAutoShutdownHour;          // 自动关机小时
        public Int32 nAutoShutdownMinute;        // 自动关机分钟
        public Int32 nAutoStartupDay;            // 自动启动日期
        public Int32 nAutoStartupHour;           // 自动启动小时
        public Int32 nAutoStartupMinute;         // 自动启动分钟
    }

    // 远程视频
    public struct AV_CFG_RemoteEvent
    {
        /// <summary>
        /// nStructSize 0, bEnable 4, szDeviceID 8 to 71, szCode 72 to 135, nIndex 136, for 140
        /// bytes.
        /// </summary>
        public Int32 nStructSize;                            // 结构体大小
        [MarshalAs(UnmanagedType.Bool)]
        public bool bEnable;                                 // 是否启用此远程通道规则
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szDeviceID;                            // 远程设备名称(可以重复)
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szCode;                                // 目标设备的报警码
        public Int32 nIndex;                                 // 目标设备的报警索引
    }

    // 监视墙TV单元
    public struct AV_CFG_MonitorWallTVOut
    {
        /// <summary>
        /// nStructSize 0, the 64-byte device ID from 4, nChannelID at 68 and the 64-byte name from
        /// 72, for 136 bytes.
        /// </summary>
        public Int32 nStructSize;                                  // 结构体大小
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szDeviceID;                                  // 设备ID,为空表示本地设备
        public Int32 nChannelID;                                   // 通道号 
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szName;                                      // 输出名 
    }
    // 监视墙拼接屏块
    public struct AV_CFG_MonitorWallBlock
    {
        public Int32 nStructSize;                                                              // 结构体大小
        public Int32 nLine;                                                                    // 此屏跨越的行数
        public Int32 nColumn;                                                                  // 此屏跨越的列数
        /// <summary>
        /// The nested 20-byte rect, with its own nStructSize, fills offsets 12 to 31.
        /// </summary>
        public AV_CFG_Rect stuRect;                                                        // 屏块输出屏幕上的位置信息，不用设置
        /// <summary>
        /// Only the first nTVCount of the 64 inline stuTVs entries are used. The array alone is 64
        /// × 136 = 8,704 bytes starting at offset 36, so each block is 8,740 bytes.
        /// </summary>
        public Int32 nTVCount;                                                                 // 每屏可叠加的输出数
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public AV_CFG_MonitorWallTVOut[] stuTVs;                           // 屏块对应的输出信息
    }
    public struct AV_CFG_MonitorWall
    {
        public Int32 nStructSize;                                                  // 结构体大小
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public Byte[] szName;                                                      // 监视墙名称
        /// <summary>
        /// nLine and nColumn give the wall's grid, and each block's own nLine and nColumn say how
        /// many cells it spans: a 2 × 2 block on a 3 × 4 wall takes four of the twelve cells.
        /// </summary>
        public Int32 nLine;                                                        // 行数
        public Int32 nColumn;                                                      // 列数
        /// <summary>
        /// Only the first nBlockCount of the 32 blocks matter, but all 32 are copied: stuBlocks
        /// starts at 80, so each marshal moves 80 + 32 × 8,740 = 279,760 bytes. Every nested stuTVs
        /// must hold 64 elements before sending.
        /// </summary>
        public Int32 nBlockCount;                                                  // 物理输出个数  
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public AV_CFG_MonitorWallBlock[] stuBlocks;                                 // 物理输出的设备  
    }
}
