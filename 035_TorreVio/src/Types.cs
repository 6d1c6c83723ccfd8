/*
 * Shared enums, flag sets, a struct and delegates used by the interfaces in this namespace, such
 * as the requestor, query results and saved panels. Flag enums combine with bitwise OR. Plain
 * enums count up from 0 unless a value is set. Delegates with bool parameters mark them MarshalAs
 * U1, so those values cross interop as one byte.
 */
using System;
using System.Runtime.InteropServices;

namespace TorreVio
{
    public enum ImagePanelMouseAction
    {
        None,
        Pan,
        ZoomIn,
        ZoomOut,
    }

    /// <summary>
    /// Lower numbers name higher quality: Max is 0 and Low is 3.
    /// </summary>
    public enum ImageQuality
    {
        Max     = 0,
        High    = 1,
        Medium  = 2,
        Low     = 3,
    }

    /// <summary>
    /// Each step is a quarter turn clockwise, so the value times 90 gives the degrees in the name;
    /// for example, ImageRotation_CW270 is 3.
    /// </summary>
    public enum ImageRotation
    {
        ImageRotation_None = 0,
        ImageRotation_CW90 = 1,
        ImageRotation_CW180 = 2,
        ImageRotation_CW270 = 3,
    };

    /// <summary>
    /// Successful is 0 and therefore the default value; the error codes follow from 1 in the order
    /// listed.
    /// </summary>
    public enum LoginResult
    {
        Successful,
        ErrBadPassword,
        ErrPasswordExpired,
        ErrSamePassword,
        ErrUserDisabled,
        ErrMaxClients,
        ErrInvalidAddr,
        ErrNoUser,
        ErrNoOsCreds,
        ErrFailure,
        ErrAlreadyLoggedIn,
    };

    /// <summary>
    /// Each handler gets the two string ids followed by the recording or motion state; the error
    /// handler also gets an AvgError.
    /// </summary>
    public delegate void ManualRecordErrorHandler(string nvrUuid, string deviceId, [MarshalAs(UnmanagedType.U1)]bool bIsManuallyRecording, AvgError error);
    public delegate void ManualRecordStateChangeHandler(string nvrUuid, string deviceId, [MarshalAs(UnmanagedType.U1)]bool bIsManuallyRecording);
    public delegate void MotionDetectedStateChangeHandler(string nvrUuid, string deviceId, [MarshalAs(UnmanagedType.U1)]bool bIsMotionDetected);

    public enum NetworkConnectionType
    {
        Unknown,
        LAN,
        WAN,
    }


    public enum PanTiltDirection
    {
        UpLeft,
        Up,
        UpRight,
        Left,
        Right,
        DownLeft,
        Down,
        DownRight,
    };
    
    /// <summary>
    /// The enum is backed by UInt64 because its bits reach 50, and UseDigitalOutputs at 1UL
    /// &lt;&lt; 32 would not fit an int-backed enum. A mask such as ViewLiveVideo | ControlPtz is
    /// 0x22, and a single right is checked with (mask &amp; flag) != 0. There is no zero member, so
    /// an empty mask prints as 0.
    /// </summary>
    [Flags]
    public enum Permissions : UInt64
    {
        Common                              = (1UL << 0),
        ViewLiveVideo                       = (1UL << 1),
        ViewRecordedVideo                   = (1UL << 2),
        ExportVideo                         = (1UL << 3),
        AdministerUsersGroups               = (1UL << 4),
        ControlPtz                          = (1UL << 5),
        LockPtz                             = (1UL << 6),
        Backup                              = (1UL << 7),
        ManualRecord                        = (1UL << 8),
        SetupCameraGeneral                  = (1UL << 9),
        SetupCameraNetwork                  = (1UL << 10),
        SetupCameraImageAndDisplay          = (1UL << 11),
        SetupCameraCompressionImageRate     = (1UL << 12),
        SetupCameraImageDimensions          = (1UL << 13),
        SetupCameraMotionDetection          = (1UL << 14),
        SetupCameraPrivacyZones             = (1UL << 15),
        SetupCameraManualRecording          = (1UL << 16),
        SetupCameraDigitalIO                = (1UL << 17),
        SetupCameraMicrophone               = (1UL << 18),
        SetupServerGeneral                  = (1UL << 19),
        SetupServerSchedule                 = (1UL << 20),
        SetupServerRecordingAndBW           = (1UL << 21),
        SetupServerAlarms                   = (1UL << 22),
        SetupServerScheduledBackup          = (1UL << 23),
        SetupServerPOSTransactions          = (1UL << 24),
        SetupServerLPR                      = (1UL << 25),
        SetupServerEmail                    = (1UL << 26),
        SetupServerRules                    = (1UL << 27),
        ViewSystemLog                       = (1UL << 28),
        ConnectDisconnectCamera             = (1UL << 29),
        ManageUserSessions                  = (1UL << 30),
        SetupCameraSpeaker                  = (1UL << 31),
        UseDigitalOutputs                   = (1UL << 32),
        UseMicrophones                      = (1UL << 33),
        UseSpeakers                         = (1UL << 34),
        DebugConsole                        = (1UL << 35),
        DebugSnapshot                       = (1UL << 36),
        ClusterManagement                   = (1UL << 37),
        ManageMaps                          = (1UL << 38),
        ManageWebLinks                      = (1UL << 39),
        ManageSiteViews                     = (1UL << 40),
        ManageSavedViews                    = (1UL << 41),
        ManageVirtualMatrixViews            = (1UL << 42),
        InitiateCollaborationSession        = (1UL << 43),
        SetupClusterGeneral                 = (1UL << 44),
        BackupSettings                      = (1UL << 45),
        ViewServerStatus                    = (1UL << 46),
        SetupLdap                           = (1UL << 47),
        CameraAnalyticsTeach                = (1UL << 48),
        SetupRankHierarchies                = (1UL << 49),
        SetupCameraAnalytics                = (1UL << 50),
    }

    /// <summary>
    /// These bits differ from Overlay in IStream: Analytics is 0x08 here but 0x40 there, while
    /// Timestamp and ImageTime share 0x04. Casting one set to the other by value therefore does not
    /// carry the analytics bit across.
    /// </summary>
    [Flags]
    public enum VideoOverlayOption
    {
        None           = 0x00,
        CameraName     = 0x01,
        CameraLocation = 0x02,
        Timestamp      = 0x04,
        Analytics      = 0x08,
    }

    /// <summary>
    /// PanTilt and Zoom can be set together as 0x03.
    /// </summary>
    [Flags]
    public enum PtzMovement
    {
        None    = 0,
        PanTilt = 0x01,
        Zoom    = 0x02,
    };

    /// <summary>
    /// Capability bits run from 0x00001 to 0x20000. For example, HasPanTilt | HasZoomControl is
    /// 0x00018, and a single capability is tested with (caps &amp; flag) != 0.
    /// </summary>
    [Flags]
    public enum PtzCapapabilities 
    {
        None                = 0,
        HasIrisControl      = 0x00001, // Iris movement controls should be displayed
        HasFocusControl     = 0x00002, // Focus movement controls should be displayed
        HasFocusDiscrete    = 0x00004, // Focus is discrete.  Has "fine focus" functionality
        HasZoomControl      = 0x00008, // Zoom movement controls should be displayed
        HasPanTilt          = 0x00010, // Pan/Tilt movement controls should be displayed
        HasSimPanTilt       = 0x00020,
        HasPresets          = 0x00040, // Presets are supported, preset "goto" controls should be displayed
        HasPatterns         = 0x00080, // Patterns are supported, pattern controls should be displayed
        HasAux              = 0x00100, // Auxiliaries are supported, aux controls should be displayed
        HasMenu             = 0x00200, // PTZ supports internal "menu" navigation
        HasContinuousPanTilt= 0x00400,
        HasContinuousZoom   = 0x00800,
        HasRelativePanTilt  = 0x01000,
        HasRelativeZoom     = 0x02000,
        HasRelativeFovPanTilt = 0x04000,
        HasRelativeFovZoom  = 0x08000,
        HasAbsolutePanTilt  = 0x10000,
        HasAbsoluteZoom     = 0x20000,
    };

    /// <summary>
    /// A mutable struct with public fields; its default value has a null name and index 0.
    /// </summary>
    public struct PtzPreset
    {
        public string name;
        public UInt32 index;
    }

    public enum PtzPatternAction
    {
        StartRecord,
        StopRecord,
        Run,
    }

    public enum PtzPresetAction
    {
        PresetSet,
        PresetClear,
        PresetGoto,
    }

    public enum PixelFormat
    {
        Unknown,
        Gray8,
        RGB24,
        RGB32,
    }

    /// <summary>
    /// Receives a query result together with its QueryState.
    /// </summary>
    public delegate void QueryResultHandler(IQueryResult result, QueryState queryState);

    public enum RebootReason
    {
        Unknown,
        UpgradeDone,
    }

    /// <summary>
    /// The signature used by IRequestor.ResultFrameReceived: the UInt32 requestId, an AvgError and
    /// the IFrame.
    /// </summary>
    public delegate void RequestResultFrameHandler(UInt32 requestId, AvgError error, IFrame frame);

    /// <summary>
    /// Empty is 0 and Image is pinned to 5, so values 1 to 4 have no name.
    /// </summary>
    [Obsolete("Undocumented feature, do not use", false)]
    public enum SavedPanelType
    {
        Empty,
        Image = 5,
    }

    /// <summary>
    /// This outcome enum and the next both put success at 0, the default, and error at 1.
    /// </summary>
    public enum StorageRecoveryState
    {
        storageRecoverySuccess,
        storageRecoveryError,
    }

    public enum StorageUpgradeState
    {
        storageUpgradeSuccess,
        storageUpgradeError,
    }

    public enum StorageVolumeFailedReason
    {
        Missing,
        IoError,
        FileSystem,
        Conflicting,
    };

    /// <summary>
    /// Live is 0 and Playback is 1; ISavedImagePanel.Mode uses this type.
    /// </summary>
    public enum StreamMode
    {
        Live,
        Playback,
    };

    public delegate void StringHandler(string @string);

    /// <summary>
    /// The names step by factors of ten, from a tenth of a second to a million seconds, with values
    /// 0 to 7. Max shares 7 with MillionSeconds, so a loop up to Max includes it, and converting 7
    /// to text may give either name.
    /// </summary>
    public enum TimelineEventPrecision
    {
        TenthSecond,
        OneSecond,
        TenSeconds,
        HundredSeconds,
        ThousandSeconds,
        TenThousandSeconds,
        HundredThousandSeconds,
        MillionSeconds,
        
        Max = MillionSeconds
    };

    public delegate void UuidHandler(string uuid);
    public delegate void Uuid2Handler(string uuid1, string uuid2);
}
