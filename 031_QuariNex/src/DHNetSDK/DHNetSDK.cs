/*
 * Declares two sequential-layout structures for native snapshot requests. Fields are laid out in
 * declaration order and arrays are embedded inline, so the structures can be passed to unmanaged
 * code as is.
 */
using System.Runtime.InteropServices;

namespace DHNetSDK
{
    /// <summary>
    /// 需要抓图的通道。
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DH_SNAP_ATTR_EN
    {
        public int nChannelCount; // 32位有符号整数，表示通道数

        /// <summary>
        /// Marshalled as a fixed block of 16 entries inside the structure, not as a pointer to a
        /// separate array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public DH_QUERY_SNAP_INFO[] stuSnap; // 对应C++的 DH_QUERY_SNAP_INFO stuSnap[MAX]
    }

    /// <summary>
    /// 抓图参数请求结构体 
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]

    public struct SNAP_PARAMS
    {
        public uint Channel;              // 通道
        public uint Quality;              // 图像质量, 1~6
        public uint ImageSize;            // 图片大小(CIF,QCIF见SDK规范中 分辨率定义)
        public int mode;                // 抓图模式, 0表示请求一帧, 1表示开始请求, 2表示停止请求
        public uint InterSnap;            // 定时发送的时间间隔, 单位为秒
        public uint CmdSerial;            // 请求序列号, 有效值范围 0~65535, 超过范围会被截断
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public uint[] Reserved;           // 保留字节,用于对齐
    }
}
