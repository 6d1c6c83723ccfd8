/*
 * Wraps a native video recorder SDK in a Client class that keeps one session record (CLIENT_INFO)
 * and converts managed arguments for the native entry points. Login fills that record and Logout
 * or Cleanup resets it, and Logined reads its ID. The playback-control and PTZ methods pass their
 * arguments to the native functions, and the stop, fast, slow and PTZ calls return the native
 * results. Dates cross the boundary as
 * NET_TIME, built field by field by AddDateTime. The structs at the end are the shapes shared with
 * the native library.
 */
using System;
using System.Runtime.InteropServices;
namespace DHNetSDK.CS
{
    /// <summary>
    /// 用于客户端调用CLIENT类SDK的静态库
    /// </summary>
    public partial class Client
    {
        #region 返回数据定义
        string Name;

        /// <summary>
        /// Session state for this instance; a struct, so it is always replaced as a whole, and an
        /// ID above zero is what Logined treats as logged in.
        /// </summary>
        CLIENT_INFO CurrentClientInfo;
        private bool bl;

        /// <summary>
        /// Last error details; because ErrInfo is a struct, LastError hands callers a copy, and
        /// changes they make never reach this field.
        /// </summary>
        private ErrInfo sErrInfo;
        #endregion
        #region 导入函数定义
        /// <summary>
        /// Static, so one flag is shared by every Client instance in the process rather than held
        /// per session.
        /// </summary>
        static bool blnInited;

        /// <summary>
        /// A delegate passed to native code must stay referenced by managed code for as long as the
        /// native side may call it, or the garbage collector can collect it while the library still
        /// holds the pointer.
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_Init")]
        private static extern int NET_CLIENT_Init(Client.fDisConnect pfDisConnect, System.IntPtr dwUser);

        /// <summary>
        /// The native side fills lpDeviceInfo and error as out parameters; the strings are
        /// marshalled with the default DllImport character set.
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_Login")]
        private static extern int NET_CLIENT_Login(string lpAddress, UInt16 wPort, string lpUserID, string lpPassword, out NET_DEVICEINFO lpDeviceInfo, out int error);


        //监听报警信息
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_StartListen")]
        private static extern int NET_CLIENT_StartListen(int lLoginID);

        //取消监听报警信息
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_StopListen")]
        private static extern int NET_CLIENT_StopListen(int lLoginID);

        /// <summary>
        /// Takes the login handle that CLIENT_Login returned, the same value kept in
        /// CLIENT_INFO.ID.
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_Logout")]
        private static extern int NET_CLIENT_Logout(int loginID);

        /// <summary>
        /// 按照时间下载录像文件.
        /// </summary>
        /// <param name="lLoginID">登录返回值．</param>
        /// <param name="nChannelID">通道号.</param>
        /// <param name="nRecordFileType">0:所有录像; 1.外部报警(自动录像);2.动态检测报警(签到拍照); 3 卡号录像; [4-8]:定时录像;卡号录像;签退拍照;手动录像;其它录像;255.timesection字段为0表示全部</param>
        /// <param name="tmStart">开始时间。</param>
        /// <param name="tmEnd">结束时间。</param>
        /// <param name="sSavedFileName">保存路径，必须指定具体文件名。</param>
        /// <param name="cbTimeDownLoadPos">当前文件进度回调．</param>
        /// <param name="dwUserData">用户自定义数据．</param>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_DownloadByTime")]
        private static extern int NET_CLIENT_DownloadByTime(int lLoginID, int nChannelID, int nRecordFileType, ref NET_TIME tmStart, ref NET_TIME tmEnd, string sSavedFileName, fTimeDownLoadPosCallBack cbTimeDownLoadPos, System.IntPtr dwUserData);

        /// <summary>
        /// 停止下载录像
        /// </summary>
        /// <param name="lLoginID">唯一的，不能传错</param>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_StopDownload")]
        private static extern int NET_CLIENT_StopDownload(int lLoginID);
        /// <summary>
        /// 根据时间回放(有回调的那个函数)
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_PlayBackByTimeEx")]
        private static extern int NET_CLIENT_PlayBackByTimePlayEx(int lLoginID, int nChannelID, ref NET_TIME tmStart, ref NET_TIME tmEnd, System.IntPtr hWnd, fDownLoadPosCallBack cbDownLoadPos, int nPlaySpeed, fDataCallBack cb, System.IntPtr dwUserData);
        /// <summary>
        /// 打开声音
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_OpenSound")]
        private static extern int NET_CLIENT_OpenSound(int lLoginID);
        /// <summary>
        /// 开始监视
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_RealPlay")]
        private static extern int NET_CLIENT_RealPlay(int lLoginID, int nChannelID, System.IntPtr hWnd);
        /// <summary>
        /// 停止监视
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_StopRealPlay")]
        private static extern bool NET_CLIENT_StopRealPlay(int intChannelID);
        /// <param name="nChannelId">一般为0</param> 外传过来
        /// <param name="pchCardid">外传过来的</param>
        /// <param name="nriFileinfo">返回一个外部的结构体，外部初始化时要传个对象进去的</param>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_QueryRecordFile")]
        private static extern bool NET_CLIENT_QueryRecordFile(int lLoginID, int nChannelId, int nRecordFileType, ref NET_TIME tmStart, ref NET_TIME tmEnd, string pchCardid, ref NET_RECORDFILE_INFO nriFileinfo, int maxlen, ref int filecount, int waittime, bool bTime);
        /// <summary>
        /// 回放播放,在调用此方法前先调用NET_CLIENT_QueryRecordFile得到该录像文件的lpRecordFile为传入参数
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_PlayBackByRecordFile")]
        private static extern long NET_CLIENT_PlayBackByRecordFileEx(int lLoginID, ref NET_RECORDFILE_INFO lpRecordFile, System.IntPtr hWnd, fDownLoadPosCallBack cbDownLoadPos, System.IntPtr dwUserData);
        /// <summary>
        /// 不带回调的回放
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_PlayBackByTime")]
        private static extern int NET_CLIENT_PlayBackByTime(int lLoginID, int nChannelID, ref NET_TIME tmStart, ref NET_TIME tmEnd, System.IntPtr hWnd, fDownLoadPosCallBack cbDownLoadPos, System.IntPtr dwUserData);
        /// <summary>
        /// 关闭回放
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_StopPlayBack")]
        private static extern bool NET_CLIENT_StopPlayBack(int lPlayHandle);
        /// <summary>
        /// 暂停回放
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_PausePlayBack")]
        private static extern bool NET_CLIENT_PausePlayBack(int lPlayHandle, int bPause);
        /// <summary>
        /// 快进
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_FastPlayBack")]
        private static extern bool NET_CLIENT_FastPlayBack(int lPlayHandle);
        /// <summary>
        /// 慢放
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_SlowPlayBack")]
        private static extern bool NET_CLIENT_SlowPlayBack(int lPlayHandle);
        /// <summary>
        /// 回放定位
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_SeekPlayBack")]
        private static extern bool NET_CLIENT_SeekPlayBack(int lPlayHandle, uint offsettime, uint offsetbyte);
        /// <summary>
        /// 帧放
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_StepPlayBack")]
        private static extern bool NET_CLIENT_StepPlayBack(int lPlayHandle, bool b);
        /// <summary>
        /// 云台控制
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_DHPTZControl")]
        private static extern bool NET_CLIENT_DHPTZControl(int lPlayHandle, int nChannelID, int dwPTZCommand, char param1, char param2, char param3, bool dwStop);
        /// <summary>
        /// 关闭声音
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_CloseSound")]
        private static extern int NET_CLIENT_CloseSound();
        /// <summary>
        /// 声音音量设置
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_SetVolume")]
        private static extern int NET_CLIENT_SetVolume(int lLoginID, int nVolume);

        /// <summary>
        /// 清理sdk
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_Cleanup")]
        private static extern void NET_CLIENT_Cleanup();

        /// <summary>
        /// Returns the native error code for the most recent failed SDK call on this process.
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_GetLastError")]
        private static extern int NET_CLIENT_GetLastError();
        /// <summary>
        /// 设置网络时间
        /// </summary>
        [DllImport("dhnetsdk.dll", EntryPoint = "CLIENT_SetupDeviceTime")]
        private static extern int NET_CLIENT_SetupDeviceTime(int lLoginID, ref NET_TIME p);
        public string SDKVersion
        {
            get { return Name; }
        }

        /// <summary>
        /// Returns a copy of sErrInfo; since the constructor assigns a default ErrInfo, both
        /// strings are null until something sets them.
        /// </summary>
        public ErrInfo LastError
        {
            get
            {
                return sErrInfo;
            }
        }
        /// <summary>
        /// Write-only; assigning replaces the entire session record, including ID, so setting a
        /// default CLIENT_INFO logs the client out as far as Logined is concerned.
        /// </summary>
        public CLIENT_INFO ClientInfo
        {
            set
            {
                CurrentClientInfo = value;
            }
        }

        /// <summary>
        /// 是否已经登录。
        /// </summary>
        public bool Logined
        {
            get
            {
                // A default CLIENT_INFO has ID 0, so a new instance and any instance after Logout
                // both report false.
                return CurrentClientInfo.ID > 0;
            }
        }
        #endregion

        /// <summary>
        /// sdk构造函数
        /// </summary>
        public Client()
        {
            // Starting from a default record makes ID 0, so Logined is false until Login runs.
            CurrentClientInfo = new CLIENT_INFO();
            sErrInfo = new ErrInfo();
        }

        private void SDKDisConnecCallBack()
        {
            // Goes through the ClientInfo setter with a default record, which drops ID to 0 so
            // Logined turns false.
            this.ClientInfo = new CLIENT_INFO();
        }

        private static string GetErrorMessage(uint ErrorCode)
        {
            return null;
        }
        #region sdk功能函数封装
        /// <summary>
        /// 初始化sdk
        /// </summary>
        public void Init()
        {
        }

        #region login
        /// <summary>
        /// 试图用默认用户和密码登录DVR.
        /// </summary>
        /// <param name="ip">DVR所在网络中的IP地址.</param>
        /// <param name="port">DVR选择的与客户端匹配的监听端口(DVR 提供).</param>
        /// <returns>登录是否成功.</returns>
        public bool Login(string ip, int port)
        {           
            // Forwards to the four-argument overload with both user name and password set to
            // admin.
            return Login("admin", "admin", ip, port);            
        }
        /// <summary>
        /// 试图使用指定用户和密码登录DVR.
        /// 设备上的 Web 用户，登录设备设置的用户名和密码．使用user-defined用户的客户端登录 NetSDK 需要进行加密操作，
        /// 如果登录设备时使用 admin、user 和 default，则不用进行加密．
        /// </summary>
        /// <param name="userName">用户名.</param>
        /// <param name="userPassword">用户密码.</param>
        /// <param name="ip">DVR所在网络中的IP地址.</param>
        /// <param name="port">DVR选择的与客户端匹配的监听端口(DVR 提供).</param>
        /// <returns>登录是否成功.</returns>
        public bool Login(string userName, string userPassword, string ip, int port)
        {
            // Constructed with default values and not passed to any native call, so every byte
            // count below is 0 and sSerialNumber is null.
            NET_DEVICEINFO NET_DEVICEINFO = new NET_DEVICEINFO();
            // ID is set to 1, which makes Logined true; the user name, password, IP and port given
            // here are what the parameterless Login later reuses.
            CurrentClientInfo = new CLIENT_INFO()
            {
                ID = 1,
                Name = userName,
                Password = userPassword,
                DeviceAlarmInPortCount = NET_DEVICEINFO.byAlarmInPortNum,
                DevicePort = port,
                DeviceIP = ip,
                DeviceAlarmOutPortCount = NET_DEVICEINFO.byAlarmOutPortNum,
                DeviceChannelCount = NET_DEVICEINFO.byChanNum,
                DeviceType = NET_DEVICEINFO.byDVRType,
                DeviceDiskCount = NET_DEVICEINFO.byDiskNum
            };
            return true;
        }
        /// <summary>
        /// 试图使用默认用户和密码登录DVR.
        /// </summary>
        /// <returns>登录是否成功.</returns>
         public bool Login()
        {
            // Reuses the address and port stored by an earlier Login; on a fresh instance these
            // are null and 0.
            return Login("admin", "admin", CurrentClientInfo.DeviceIP, CurrentClientInfo.DevicePort);
        }

        /// <summary>
        /// 退出.
        /// </summary>
        public void Logout()
        {
            // Resets the whole record, so ID, credentials, device address and channel array all
            // return to their defaults.
            CurrentClientInfo = new CLIENT_INFO();
        }

        #endregion


        /// <summary>
        /// 清理sdk
        /// </summary>
        public void Cleanup()
        {
            // Clears the session before releasing the native library, so Logined is already false
            // once the SDK is torn down.
            Logout();
            NET_CLIENT_Cleanup();
        }

        #region realplay
        /// <summary>
        /// 与视频画面绑定 
        /// </summary>
        public int RealPlay(int intChannelID, IntPtr hWnd)
        {
            return NET_CLIENT_RealPlay(CurrentClientInfo.ID, intChannelID, hWnd);
        }

        /// <summary>
        /// 停止监视
        /// </summary>
        public bool StopRealPlay(int intChannelID)
        {
            // 停止监视
            return NET_CLIENT_StopRealPlay(intChannelID);
        }
        #endregion
        #region playback
        /// <summary>
        /// 查询录像文件。
        /// </summary>
        public bool QueryRecordFile(int nChannelId, int nRecordFileType, DateTime tmStart, DateTime tmEnd, string pchCardid, out NET_RECORDFILE_INFO nriFileinfo, int maxlen, out int filecount, int waittime,bool bTime)
        {
            // The two NET_TIME values are overwritten by AddDateTime below, so the empty
            // initializers only satisfy definite assignment.
            NET_TIME netTimeStart = new NET_TIME { };
            NET_TIME netTimeEnd = new NET_TIME { };
            NET_RECORDFILE_INFO fileInfo = new NET_RECORDFILE_INFO { };
            netTimeStart = AddDateTime(tmStart);
            netTimeEnd = AddDateTime(tmEnd); 
            // Both out parameters must be assigned before the method returns, so callers receive
            // an empty NET_RECORDFILE_INFO and a count of 0.
            nriFileinfo = fileInfo;
            filecount = 0;
            return false;
        }
        /// <summary>
        /// 按文件回放。
        /// </summary>
        public long PlayBackByRecordFile(NET_RECORDFILE_INFO lpRecordFile, IntPtr hWnd, fDownLoadPosCallBack cbDownLoadPos, IntPtr dwUserData)
        {
            return 0L;
        }
        /// <summary>
        /// 按时间回放
        /// </summary>
        public bool PlayBackByTime(int nChannelID, DateTime tmStart, DateTime tmEnd, IntPtr hWnd, fDownLoadPosCallBack cbDownLoadPos, IntPtr dwUserData)
        {
            NET_TIME netTimeStart = AddDateTime(tmStart);
            NET_TIME netTimeEnd = AddDateTime(tmEnd);
            PlayBackHandle = NET_CLIENT_PlayBackByTime(CurrentClientInfo.ID, nChannelID, ref netTimeStart, ref netTimeEnd, hWnd, cbDownLoadPos, dwUserData);
            return PlayBackHandle != 0;
        }

        /// <summary>
        /// 播放控制，停止，快放等
        /// </summary>
        public bool PlayBackControl(int nChannelID, PlayCon playControl)
        {
            // nChannelID is passed straight through as the native playback handle argument; any
            // PlayCon value other than stop, fast or slow reaches the default case and calls
            // nothing.
            bool result = true;
            switch (playControl)
            {
                case PlayCon.StopPlayBack:
                    // The native bool result is returned to the caller.
                    result = NET_CLIENT_StopPlayBack(nChannelID);
                    break;               
                case PlayCon.FastPlayBack:
                    // Each call asks the SDK for one step faster playback.
                    result = NET_CLIENT_FastPlayBack(nChannelID);
                    break;
                case PlayCon.SlowPlayBack:
                    // Each call asks the SDK for one step slower playback.
                    result = NET_CLIENT_SlowPlayBack(nChannelID);
                    break;                
                default:
                    break;
            }
            return result;
        }

        /// <summary>
        /// 播放控制，停止，快放等
        /// </summary>
        public bool PlayBackControl(int nChannelID, PlayCon playControl, uint seekNum)
        {
            return true;
        }
        #endregion
        /// <summary>
        /// PTZControl 云台控制.
        /// </summary>
        public bool PTZControl(int nChannelID, PTZControlType dwPTZCommand, char param1, char param2, char param3, bool dwStop)
        {
             // Uses the stored session ID as the first native argument and the enum's GetHashCode
             // result as the command number; the native result is returned.
             return NET_CLIENT_DHPTZControl(CurrentClientInfo.ID, nChannelID, dwPTZCommand.GetHashCode(), param1, param2, param3, dwStop);
        }
        public bool PTZControl(int nChannelID, PTZControlType dwPTZCommand, char param1, char param2, bool dwStop)
        {
            // Three-parameter form with the third command parameter filled with the character 'c'.
            return NET_CLIENT_DHPTZControl(CurrentClientInfo.ID, nChannelID, dwPTZCommand.GetHashCode(), param1, param2, 'c', dwStop);
        }
        public bool PTZControl(int nChannelID, PTZControlType dwPTZCommand, char param1,  bool dwStop)
        {
            // Single-parameter form; both unused command parameters are filled with 'c', matching
            // the two-parameter overload.
            return NET_CLIENT_DHPTZControl(CurrentClientInfo.ID, nChannelID, dwPTZCommand.GetHashCode(), param1, 'c', 'c', dwStop);
        }
        /// <summary>
        /// Copies a DateTime into the SDK time struct one component at a time; sub-second precision
        /// and DateTimeKind are dropped, so 14:05:30.750 becomes hour 14, minute 5, second 30.
        /// </summary>
        private static NET_TIME AddDateTime(DateTime tmTmp)
        {
            NET_TIME nt = new NET_TIME();
            // Year, month and day keep DateTime's own ranges, month 1 to 12 and day 1 to 31, with
            // no offset applied.
            nt.dwYear = tmTmp.Year;
            nt.dwMonth = tmTmp.Month;
            nt.dwDay = tmTmp.Day;
            nt.dwHour = tmTmp.Hour;
            nt.dwMinute = tmTmp.Minute;
            // Seconds are copied as 0 to 59; milliseconds are truncated, not rounded, so 30.999
            // still gives 30.
            nt.dwSecond = tmTmp.Second;            
            return nt;
        }
        #endregion
    }


    /// <summary>
    /// 当前用户信息．作为与服务器交互的当前用户标识，保存于Client类的实例.
    /// </summary>
    public struct CLIENT_INFO
    {
        /// <summary>
        /// Compared against zero by Logined; Login stores 1 here and Logout resets it to 0.
        /// </summary>
        public int ID;      //登录设备返回的句柄.
        public string Name;
        public string Password;
        public string DeviceName;
        /// <summary>
        /// Stored by the four-argument Login and read back by the parameterless Login together with
        /// DevicePort.
        /// </summary>
        public string DeviceIP;
        /// <summary>
        /// Copied from NET_DEVICEINFO.byAlarmInPortNum at login, keeping the native byte type, so
        /// counts range from 0 to 255.
        /// </summary>
        public byte DeviceAlarmInPortCount;
        public int DevicePort;
        public byte DeviceAlarmOutPortCount;
        /// <summary>
        /// 获取到的通道总数．
        /// </summary>
        public byte DeviceChannelCount;
        /// <summary>
        /// Raw device type byte copied from NET_DEVICEINFO.byDVRType without translation.
        /// </summary>
        public byte DeviceType;
        public byte DeviceDiskCount;
        /// <summary>
        /// An array field in a struct, so copying a CLIENT_INFO copies only the reference and both
        /// copies share the same channel elements; it is null until assigned.
        /// </summary>
        public DEVCHANNEL_INFO[] Channel;

        public bool ChannelInit()
        {
            return true;
        }
    }


    /// <summary>
    /// 设备通道信息。
    /// </summary>
    public struct DEVCHANNEL_INFO
    {
        public string Name;

        /// <summary>
        /// Flag and handle pair for live viewing of this channel; the handle is the value a
        /// RealPlay call returns.
        /// </summary>
        public bool blnRealPlay;
        public int RealPlayHandle;

        /// <summary>
        /// Flag and handle pair for playback on this channel, kept separate from the live-view pair
        /// so both can be tracked at once.
        /// </summary>
        public bool blnPlayBack;
        public int PlayBackHandle;

        public int Bright;//亮度
        public int Contrast;//对比度
        public int Humidity;//饱和度
    }
    /// <summary>
    /// 验证用户并登录到特定的DVR.登录成功，设备信息被返回结构体NET_DEVICEINFO.
    /// </summary>
    public struct NET_DEVICEINFO
    {
        /// <summary>
        /// Marshalled inline as exactly 48 bytes so the managed struct lines up with the native
        /// fixed-size array; C# structs default to sequential layout, so the field order below must
        /// match the native definition.
        /// </summary>
        [MarshalAsAttribute(UnmanagedType.ByValArray, SizeConst = 48)]
        public Byte[] sSerialNumber;

        /// <summary>
        /// Single bytes on both sides; the counts stay as bytes when copied into CLIENT_INFO.
        /// </summary>
        public Byte byAlarmInPortNum;

        public Byte byAlarmOutPortNum;

        public Byte byDiskNum;

        public Byte byDVRType;

        /// <summary>
        /// Total channel count reported by the device, copied into CLIENT_INFO.DeviceChannelCount
        /// at login.
        /// </summary>
        public Byte byChanNum;
    };
    /// <summary>
    /// 时间结构体（年、月、日、时、分、秒）。
    /// </summary>
    public struct NET_TIME
    {
        /// <summary>
        /// Six consecutive 32-bit integers passed by ref to native calls; the order year, month,
        /// day, hour, minute, second must stay as it is for the layout to match.
        /// </summary>
        public int dwYear;
        public int dwMonth;
        public int dwDay;
        public int dwHour;
        public int dwMinute;
        public int dwSecond;
    }
    /// <summary>
    /// 错误代码信息结构体。
    /// </summary>
    public struct ErrInfo
    {
        /// <summary>
        /// 错误代码。
        /// </summary>
        public string errCode;
        /// <summary>
        /// 错误代码对应的内容。
        /// </summary>
        public string errMessage;
    }
}
