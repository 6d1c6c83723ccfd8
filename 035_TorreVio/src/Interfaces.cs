using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Drawing;

namespace TorreVio
{
	/// <summary>
	/// Entry point of the SDK, manages the NVRs and file archives
	/// </summary>
	public interface IGalrarelControlCenter : IDisposable
	{
		event UuidHandler NvrListAdd;
		event Uuid2Handler FileArchiveListAdd;

		// Properties
		int DefaultNvrPortNumber { get; }

		/// <summary>
		/// The bool crosses the native boundary as a single byte. Without U1 the default bool
		/// marshalling is a four-byte value, which would not match the native side.
		/// </summary>
		bool HasNvrs { [return: MarshalAs(UnmanagedType.U1)] get; }

		// Methods
		AvgError AddNvr(string hostname, int port);
		/// <summary>
		/// Same as the hostname overload, with address and port taken from the endpoint.
		/// </summary>
		AvgError AddNvr(System.Net.IPEndPoint endPoint);
		/// <summary>
		/// Asynchronous form of AddNvr. The IAsyncResult returned here is the one that must be
		/// passed to EndAddNvr to get the AvgError.
		/// </summary>
		IAsyncResult BeginAddNvr(string hostname, int port, AsyncCallback asyncCallback, object asyncState);
		IAsyncResult BeginAddNvr(System.Net.IPEndPoint endPoint, AsyncCallback asyncCallback, object asyncState);
		/// <summary>
		/// Takes the IAsyncResult returned by either BeginAddNvr overload and yields the same
		/// AvgError the synchronous AddNvr would return.
		/// </summary>
		AvgError EndAddNvr(IAsyncResult asyncResult);
		AvgError RemoveNvr(string nvrUuid);
		INvr GetNvr(string nvrUuid);
		/// <summary>
		/// Looks up by address. The NvrUuid is the stable key, since the address can change.
		/// </summary>
		INvr GetNvr(System.Net.IPAddress address);

		List<INvr> Nvrs { get; }

		bool HasFileArchives { [return: MarshalAs(UnmanagedType.U1)] get; }

		IFileArchive GetFileArchive(string dataStoreUuid);

		List<IFileArchive> FileArchives { get; }

		IStreamGroup CreateStreamGroup(PlaybackMode playbackMode);
		/// <summary>
		/// The created window comes back through the out parameter. The AvgError reports whether
		/// creation succeeded.
		/// </summary>
		AvgError CreateStreamWindow(IEntityCamera camera, IStreamGroup streamGroup, out IStreamWindow stream);
		/// <summary>
		/// streamFrameType selects the MediaCoding of frames delivered through the callback stream.
		/// </summary>
		AvgError CreateStreamCallback(IEntityCamera camera, IStreamGroup streamGroup, MediaCoding streamFrameType, out IStreamCallback stream);
		/// <summary>
		/// The export object comes back through exportInf. It covers the camera between startTime
		/// and endTime and writes to outputName.
		/// </summary>
		AvgError CreateExport(ExportParams exportParams, IEntityCamera camera, DateTime startTime, DateTime endTime, string outputName, out IExport exportInf);
		IRequestor CreateRequestor();
		IEventStreamer CreateEventStreamer();
		/// <summary>
		/// The one-byte bDeleteOldest flag is passed through to the backup. The NVR, device list
		/// and time range given here are read back from IBackup's own properties.
		/// </summary>
		IBackup CreateBackup(string nvrUuid, List<string> deviceIds, DateTime startTime, DateTime endTime, [MarshalAs(UnmanagedType.U1)] bool bDeleteOldest);
		/// <summary>
		/// On success, dataStoreUuid is the key to pass to GetFileArchive to reach the opened
		/// archive.
		/// </summary>
		AvgError OpenFileArchive(string backupFile, out string dataStoreUuid);
		void CloseAllFileArchives();
		/// <summary>
		/// The string is the one produced by IQueryContinuable.Serialize. The rebuilt query comes
		/// back through the out parameter.
		/// </summary>
		AvgError QueryContinue(string queryContinuableSerialized, out IQueryContinuable pContinuableQuery);

		/// <summary>
		/// The rate is unsigned 64-bit, so it cannot be negative.
		/// </summary>
		ulong SystemLimitedRxDataRate { get; set; }

		ImageQuality DecompressionBias { get; set; }

		/// <summary>
		/// U1 applies to both accessors: the getter's return value and the setter's incoming value
		/// are each marshalled as one byte.
		/// </summary>
		bool Deinterlacing { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

		bool Monochrome { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

		float GlobalAudioVolume { get; set; }
	}

	#region Alarms
	/// <summary>
	/// Class representing a site associated alarm.
	/// </summary>

	public interface IAlarm
	{
		event VoidHandler InfoChanged;

		// Properties
		bool Valid { [return: MarshalAs(UnmanagedType.U1)] get; }

		/// <summary>
		/// Get whether the alarm is assigned to the current user
		/// </summary>
		bool IsAssignedToCurrentUser { [return: MarshalAs(UnmanagedType.U1)] get; }

		/// <summary>
		/// Get priority of this alarm (with 65535 being the highest priority)
		/// </summary>
		ushort Priority { get; }

		/// <summary>
		/// Will a note be required for an acknowledge operation
		/// </summary>
		bool NoteRequired { [return: MarshalAs(UnmanagedType.U1)] get; }

		/// <summary>
		/// NVR UUID that reported the alarm
		/// </summary>
		string ReportingNvrUuid { get; }

		/// <summary>
		/// Alarm id, this can be used if the name is duplicated
		/// </summary>
		string AlarmId { get; }

		/// <summary>
		/// Alarm name, it is possible to have duplicated names
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Type of alarm
		/// </summary>
		AlarmType Type { get; }

		/// <summary>
		/// Alarm state - TRIGGERED, ACKNOWLEDGE
		/// </summary>
		AlarmState State { get; }

		/// <summary>
		/// Represents the last time this alarm changed state.
		/// </summary>
		DateTime TimeOfLastStateChange { get; }

		/// <summary>
		/// Get a list of the device ids associated with the alarm.
		/// </summary>
		List<string> AssociatedDeviceIds { get; }

		// Methods
		/// <summary>
		/// For display alarms only, attempts to purge the alarm.
		/// </summary>
		void PurgeAlarm(string note);

		/// <summary>
		/// For display alarms only, attempts to raise the alarm
		/// </summary>
		void TriggerAlarm(string note);

		/// <summary>
		/// Acknowledge an alarm
		/// </summary>
		void AcknowledgeAlarm(AlarmAcknowledgePermission ackPermission, string note);

		/// <summary>
		/// Assign an alarm to the logged on user
		/// </summary>
		void AssignAlarm();

		/// <summary>
		/// Remove the user assignment
		/// </summary>
		void UnassignAlarm();
	}

	#endregion // Alarms

	#region Archives
	/// <summary>
	/// Class that represents a backup in progress
	/// </summary>
	public interface IBackup : IDisposable
	{
		/// <summary>
		/// Event triggered when the progress of the backup has changed 
		/// </summary>
		event BackupProgressChange ProgressChanged;

		/// <summary>
		/// Start the backup
		/// </summary>
		AvgError Start();

		/// <summary>
		/// Abort the backup
		/// </summary>
		AvgError Abort();

		/// <summary>
		/// Return the state of the backup
		/// </summary>
		BackupState State { get; }

		/// <summary>
		/// Return teh progress of the backup
		/// </summary>
		float PercentComplete { get; }

		/// <summary>
		/// The NVR uuid being backed up
		/// </summary>
		string NvrUuid { get; }

		/// <summary>
		/// List of device ids being backed up
		/// </summary>
		List<string> DeviceIds { get; }

		/// <summary>
		/// Start time being backed up
		/// </summary>
		DateTime StartTime { get; }

		/// <summary>
		/// End time of the time being backed up
		/// </summary>
		DateTime EndTime { get; }
	}

	/// <summary>
	/// Data store opened from a backup file
	/// </summary>
	public interface IFileArchive : IDataStore
	{
		event VoidHandler InfoChanged;

		/// <summary>
		/// Closes this archive. After this call, IsOpen reports false.
		/// </summary>
		AvgError Close();

		bool IsOpen { [return: MarshalAs(UnmanagedType.U1)] get; }

		string FileArchivePath { get; }
	}

	#endregion //Archives

	#region Bookmarks
	/// <summary>
	/// Class that represents a site associated bookmark.
	/// </summary>
	public interface IBookmark
	{
		// Events
		event VoidHandler InfoChanged;

		// Properties
		bool Valid { [return: MarshalAs(UnmanagedType.U1)] get; }

		string BookmarkId { get; }
		string BookmarkName { get; set; }
		DateTime BookmarkStartTime { get; set; }
		DateTime BookmarkEndTime { get; set; }
		bool Protected { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }
		string Description { get; set; }
		List<string> DeviceIds { get; set; }
		DateTime CreationTime { get; }
	}
	#endregion //Bookmarks

	#region Layouts
	/// <summary>
	/// With false as the second argument, use of this type gives a compiler warning, not an error,
	/// so existing callers still build.
	/// </summary>
	[Obsolete("Undocumented feature, do not use", false)]
	public interface ICell
	{
		uint Column { get; }
		uint Row { get; }
		uint Width { get; }
		uint Height { get; }
	}

	[Obsolete("Undocumented feature, do not use", false)]
	public interface ILayout
	{
		uint Rows { get; }
		uint Columns { get; }
		string Description { get; }
		List<ICell> Cells { get; }
	}
	#endregion //Layouts

	#region DataStores
	/// <summary>
	/// Common interface of NVRs and file archives
	/// </summary>
	public interface IDataStore
	{
		event UuidHandler DeviceListAdd;
		/// <summary>
		/// The Obsolete flag is false, so subscribing still compiles, with a warning.
		/// </summary>
		[Obsolete("Undocumented feature, do not use", false)]
		event UuidHandler SavedViewAdd;
		[Obsolete("Undocumented feature, do not use", false)]
		event UuidHandler SavedViewRemove;
		event UuidHandler TextSourceAdd;
		event UuidHandler TextSourceRemove;
		event UuidHandler BookmarkAdd;
		event UuidHandler BookmarkRemove;

		// Properties
		DataStoreClass Class { get; }
		string DataStoreUuid { get; }
		string NvrUuid { get; }
		bool Valid { [return: MarshalAs(UnmanagedType.U1)] get; }
		Permissions CurrentPermissions { get; }
		bool HasDevices { [return: MarshalAs(UnmanagedType.U1)] get; }
		[Obsolete("Undocumented feature, do not use", false)]
		bool HasSavedViews { [return: MarshalAs(UnmanagedType.U1)] get; }

		// Methods
		IDevice GetDeviceById(string deviceId);
		[Obsolete("Undocumented feature, do not use", false)]
		ISavedView GetSavedViewById(string savedViewId);
		/// <summary>
		/// The parameter is named deviceId, but it looks up an entity. LogicalId lookup is
		/// available through the overload below.
		/// </summary>
		IEntity GetEntityById(string deviceId);
		IEntity GetEntityByLogicalId(uint logicalId);

		List<IDevice> Devices { get; }
		[Obsolete("Undocumented feature, do not use", false)]
		List<ISavedView> SavedViews { get; }

		ITextSource GetTextSourceById(string textSourceId);
		List<ITextSource> TextSources { get; }

		IBookmark GetBookmarkById(string bookmarkId);
		List<IBookmark> Bookmarks { get; }
		/// <summary>
		/// The bProtected flag is marshalled as one byte. Its value maps to IBookmark.Protected on
		/// the created bookmark.
		/// </summary>
		AvgError CreateBookmark(string bookmarkName, DateTime timeStampBegin, DateTime timeStampEnd, string description, [MarshalAs(UnmanagedType.U1)] bool bProtected, List<string> deviceIds);
		AvgError DeleteBookmark(string bookmarkId);

		/// <summary>
		/// This is the only event query that returns IQueryContinuable, so it is the only one whose
		/// state can be serialized and resumed.
		/// </summary>
		IQueryContinuable QueryEventsAll(EventLinkMode eventLinkMode, [MarshalAs(UnmanagedType.U1)] bool bIncludeLinkedEvents);
		IQuery QueryEventsTimeStamp(DateTime timeStampBegin, DateTime timeStampEnd, EventLinkMode eventLinkMode, [MarshalAs(UnmanagedType.U1)] bool bIncludeLinkedEvents);
		IQuery QueryEventsType(DateTime timeStampBegin, DateTime timeStampEnd, EventLinkMode eventLinkMode, [MarshalAs(UnmanagedType.U1)] bool bIncludeLinkedEvents, List<EventType> eventTypes);
		IQuery QueryEventsCategory(DateTime timeStampBegin, DateTime timeStampEnd, EventLinkMode eventLinkMode, [MarshalAs(UnmanagedType.U1)] bool bIncludeLinkedEvents, List<EventCategory> categories, List<EventType> filteredEvents);
		IQuery QueryEventsDeviceId(DateTime timeStampBegin, DateTime timeStampEnd, EventLinkMode eventLinkMode, [MarshalAs(UnmanagedType.U1)] bool bIncludeLinkedEvents, List<string> deviceIds);
		IQuery QueryEventsActive();
		IQuery QueryRecordingEvents(DateTime timeStampBegin, DateTime timeStampEnd, List<string> deviceIds);
		IQuery QueryTransactions(DateTime timeStampBegin, DateTime timeStampEnd, List<string> textSourceIds);
		[Obsolete("Undocumented feature, do not use", false)]
		IQuery QueryTimelineEvents(DateTime timeStampBegin, DateTime timeStampEnd, List<string> deviceIds, TimelineEventPrecision precision);
		IQuery QueryBookmarksAll();
		IQuery QueryBookmarksIds(List<string> bookmarkIds);
		IQuery QueryBookmarksTimeRange(DateTime timeStampBegin, DateTime timeStampEnd, string deviceId);
	}
	#endregion //DataStores

	#region Devices
	/// <summary>
	/// Physical device reported by a site
	/// </summary>
	public interface IDevice
	{
		event UuidHandler EntityListAdd;
		event VoidHandler InfoChanged;

		// Properties
		bool Valid { [return: MarshalAs(UnmanagedType.U1)] get; }
		string DeviceId { get; }
		string Name { get; }
		string DisplayName { get; }
		string Description { get; }
		string Location { get; }
		string SerialNumber { get; }
		string Manufacturer { get; }
		string Model { get; }
		string ReportingNvrUuid { get; }
		string ReportingDataStoreUuid { get; }
		Permissions ReportingNvrPermissions { get; }
		bool Connected { [return: MarshalAs(UnmanagedType.U1)] get; }

		// Methods
		IEntity GetEntityById(string deviceId);
		IEntity GetEntityByLogicalId(uint logicalId);

		List<IEntity> Entities { get; }
	}

	/// <summary>
	/// Logical part of a device
	/// </summary>
	public interface IEntity
	{
		event VoidHandler InfoChanged;

		EntityType Type { get; }
		bool Valid { [return: MarshalAs(UnmanagedType.U1)] get; }
		bool Enabled { [return: MarshalAs(UnmanagedType.U1)] get; }
		string DeviceId { get; }
		uint LogicalId { get; }
		string Name { get; }
		string DisplayName { get; }
		string Description { get; }
		string Location { get; }
		string ReportingNvrUuid { get; }
		string ReportingDataStoreUuid { get; }
		Permissions ReportingNvrPermissions { get; }
		IDevice ParentDevice { get; }
	}

	/// <summary>
	/// Camera entity. Manual record and motion state are exposed both as properties and as change
	/// events.
	/// </summary>
	public interface IEntityCamera : IEntity
	{
		event ManualRecordStateChangeHandler ManualRecordStateChange;
		event ManualRecordErrorHandler ManualRecordError;
		event MotionDetectedStateChangeHandler MotionDetectedStateChange;

		Size DefaultImageSize { get; }

		/// <summary>
		/// Gives the PTZ entity that drives this camera. Its lock must be acquired before movement
		/// commands are issued.
		/// </summary>
		IEntityPtz GetControllingPtz();

		bool IsManualRecord { [return: MarshalAs(UnmanagedType.U1)] get; }

		/// <summary>
		/// The flag crosses the boundary as one byte. The ManualRecordError event is where failures
		/// to change state are reported.
		/// </summary>
		void SetManualRecord([MarshalAs(UnmanagedType.U1)] bool bEnableManualRecord);

		bool IsMotionDetected { [return: MarshalAs(UnmanagedType.U1)] get; }

		bool HasRecordedData { [return: MarshalAs(UnmanagedType.U1)] get; }
	}

	public interface IEntityDigitalOutput : IEntity
	{
		AvgError Trigger();
	}

	/// <summary>
	/// PTZ entity. Movement commands sit alongside a lock, so several clients can coordinate
	/// control.
	/// </summary>
	public interface IEntityPtz : IEntity
	{
		bool PtzControlsLocked { [return: MarshalAs(UnmanagedType.U1)] get; }
		bool PtzControlsAvailable { [return: MarshalAs(UnmanagedType.U1)] get; }
		bool HasPtzControlsLock { [return: MarshalAs(UnmanagedType.U1)] get; }

		/// <summary>
		/// Returns a one-byte bool. True means the lock was acquired, so PTZ commands from this
		/// client can proceed.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool AcquirePtzControlsLock();

		/// <summary>
		/// Returns a one-byte bool showing whether a lock held by this client was given up.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool ReleasePtzControlsLock();

		PtzCapapabilities Capabilities { get; }
		List<PtzPreset> Presets { get; }

		/// <summary>
		/// A Move call starts motion that continues until the matching Stop call.
		/// </summary>
		AvgError MovePanTilt(PanTiltDirection direction, float velocity);
		AvgError StopPanTilt();
		AvgError PtzContinuous(PtzMovement movement, float pan, float tilt, float zoom);
		AvgError PtzRelative(PtzMovement movement, float pan, float tilt, float zoom, float panSpeed, float tiltSpeed, float zoomSpeed);
		AvgError PtzRelativeFov(RectangleF roi);
		AvgError PtzAbsolute(PtzMovement movement, float pan, float tilt, float zoom, float panSpeed, float tiltSpeed, float zoomSpeed);
		/// <summary>
		/// bOpen chooses direction. Motion continues until StopIris is called.
		/// </summary>
		AvgError MoveIris([MarshalAs(UnmanagedType.U1)] bool bOpen);
		AvgError StopIris();
		/// <summary>
		/// bZoomIn chooses direction. Motion continues until StopZoom is called.
		/// </summary>
		AvgError MoveZoom([MarshalAs(UnmanagedType.U1)] bool bZoomIn);
		AvgError StopZoom();
		/// <summary>
		/// bFocusNear chooses direction. Motion continues until StopFocus is called.
		/// </summary>
		AvgError MoveFocus([MarshalAs(UnmanagedType.U1)] bool bFocusNear);
		AvgError StopFocus();
		AvgError MoveFocusDiscrete(FocusDiscreteAction focus);
		/// <summary>
		/// presetIndex is a byte, so only indexes 0 through 255 can be addressed.
		/// </summary>
		AvgError DoPtzPresetAction(PtzPresetAction action, byte presetIndex);
		/// <summary>
		/// patternIndex is a byte, so only indexes 0 through 255 can be addressed.
		/// </summary>
		AvgError DoPtzPatternAction(PtzPatternAction action, byte patternIndex);
		AvgError DisplayOSD();
	}

	public interface ILicenseAbilities
	{
		event VoidHandler InfoChanged;

		bool Valid { [return: MarshalAs(UnmanagedType.U1)] get; }
		uint Class { get; }
		string VendorId { get; }
		bool Gateway { [return: MarshalAs(UnmanagedType.U1)] get; }
	}

	public interface ILoginExInfo
	{
		LoginResult Result { get; }
		string Nonce { get; }
		AuthenticationType AuthenticationTypes { get; }
	}

	public interface INetworkInterface
	{
		NetworkInterfaceType InterfaceType { get; }
		/// <summary>
		/// This speed is in bits per second, while the capacities below are in bytes per second.
		/// For example, 1,000,000,000 bits/s is 125,000,000 bytes/s.
		/// </summary>
		ulong InterfaceSpeedBitsPerSec { get; }
		ushort MTUBits { get; }
		/// <summary>
		/// Capacities are in bytes per second. Compare them with InterfaceSpeedBitsPerSec only
		/// after dividing that value by 8.
		/// </summary>
		ulong RxCapacityBytesPerSec { get; }
		ulong TxCapacityBytesPerSec { get; }
		List<NetworkInterfaceAddress> Addresses { get; }
		List<System.Net.IPAddress> Gateways { get; }
		string Name { get; }
		string Description { get; }
		string FriendlyName { get; }
		string PhysicalAddress { get; }

		/// <summary>
		/// The explicit values are what identify each type as an int, so changing or reordering
		/// them changes the meaning of values already stored or exchanged.
		/// </summary>
		enum NetworkInterfaceType : int
		{
			Other = 0,
			Localhost = 1,
			Ethernet = 2,
			IEEE80211 = 3,
			IEEE1394 = 4,
			Loopback = 5,
			TokenRing = 6,
			PPP = 7,
			ATM = 8,
			Tunnel = 9
		}
	}

	public interface IEmailMessage
	{
		List<string> To { get; }
		List<string> CC { get; }
		List<string> Bcc { get; }
		string Subject { get; }
		string Body { get; }
	}
	#endregion //Devices

	#region Events
	/// <summary>
	/// Delivers events as they occur
	/// </summary>
	public interface IEventStreamer : IDisposable
	{
		event EventStreamerEventHandler NewEvent;

		void Start();
		void Stop();
	}

	/// <summary>
	/// Base event interface
	/// </summary>
	public interface IEvent
	{
		EventType Type { get; }
		string NvrUuid { get; }
		EventCategory Category { get; }
		EventLinkMode LinkMode { get; }
		DateTime TimeStamp { get; }
		string Name { get; }
		string Message { get; }
		EventType LinkedEventType { get; }
	}

	public interface IEventCategoryAlarm : IEvent
	{
		string AlarmId { get; }
		string AlarmName { get; }
	}

	public interface IEventCategoryDatabase : IEvent
	{
		string DatabaseName { get; }
	}

	public interface IEventCategoryDevice : IEvent
	{
		string DeviceId { get; }
		string DeviceName { get; }
	}

	public interface IEventCategoryUser : IEvent
	{
		string UserId { get; }
		string UserName { get; }
		string ClientUuid { get; }
		string ClientName { get; }
	}

	public interface IEventCategoryApplication : IEvent
	{
	}

	public interface IEventCategoryStorage : IEvent
	{
	}

	public interface IEventCategorySystem : IEvent
	{
	}

	public interface IEventAlarmAcknowledged : IEventCategoryAlarm
	{
		AlarmAcknowledgeType AcknowledgementType { get; }
		string Note { get; }
		DateTime AcknowledgementTimeStamp { get; }
	}

	public interface IEventAlarmAssigned : IEventCategoryAlarm
	{
		string UserId { get; }
		string UserName { get; }
	}

	public interface IEventAlarmPurged : IEventCategoryAlarm
	{
		/// <summary>
		/// This Obsolete attribute has no error flag, so reading Note compiles with a warning only.
		/// </summary>
		[Obsolete("This property is deprecated. Purging an alarm does not have an associated note.")]
		string Note { get; }
	}

	public interface IEventAlarmTriggered : IEventCategoryAlarm
	{
		AlarmTriggerType TriggerType { get; }
		DateTime TriggerTimeStamp { get; }
	}

	public interface IEventApplicationLicenseExpiry : IEventCategoryApplication
	{
		/// <summary>
		/// Reports whether the license is valid, as a one-byte bool. DaysTillExpiry is signed and
		/// can therefore hold values below zero.
		/// </summary>
		bool IsValid { [return: MarshalAs(UnmanagedType.U1)] get; }
		int DaysTillExpiry { get; }
		ushort RemainingDeviceConnections { get; }
		ushort RemainingLANClients { get; }
		ushort RemainingLprChannels { get; }
		ushort RemainingSdkClients { get; }
		ushort RemainingIntegrationClients { get; }
		ushort RemainingAudioChannels { get; }
		ushort RemainingTextTransactSources { get; }
	}

	public interface IEventDeviceAnalyticsStart : IEventCategoryDevice
	{
		string AnalyticEventName { get; }
	}

	public interface IEventDeviceAnalyticsStop : IEventCategoryDevice
	{
		string AnalyticEventName { get; }
	}

	public interface IEventDeviceCommunicationLost : IEventCategoryDevice
	{
		RebootReason Reason { get; }
	}

	public interface IEventDeviceFailoverStarted : IEventCategoryDevice
	{
		/// <summary>
		/// The level is a byte, from 0 to 255.
		/// </summary>
		byte FailoverLevel { get; }
	}

	public interface IEventDeviceLprMatch : IEventCategoryDevice
	{
		string DetectedLicensePlate { get; }
		string CandidateLicensePlate { get; }
		float Confidence { get; }
	}

	public interface IEventDeviceLprPlateFound : IEventCategoryDevice
	{
		string LicensePlateString { get; }
		float Confidence { get; }
	}

	public interface IEventDeviceLprPlateLost : IEventCategoryDevice
	{
		string LicensePlateString { get; }
		float Confidence { get; }
	}

	public interface IEventDeviceNoData : IEventCategoryDevice
	{
		TimeSpan NoDataDuration { get; }
	}

	public interface IEventDevicePacketsLost : IEventCategoryDevice
	{
		TimeSpan NoDataDuration { get; }
		float LostPercentage { get; }
	}

	public interface IEventDevicePresetTourStarted : IEventCategoryDevice
	{
		ushort PresetTourLogicalId { get; }
	}

	public interface IEventDeviceRecordInterrupted : IEventCategoryDevice
	{
		/// <summary>
		/// Typed as ValueType, so the value arrives boxed and must be cast to its actual type
		/// before use.
		/// </summary>
		ValueType LastRecordingTime { get; }
	}

	public interface IEventDeviceRecordingStarted : IEventCategoryDevice
	{
		DateTime EventTimeStamp { get; }
	}

	public interface IEventDeviceRecordingStopped : IEventCategoryDevice
	{
		DateTime EventTimeStamp { get; }
	}

	public interface IEventDeviceTextSourceEvent : IEventCategoryDevice
	{
		string TextSourceId { get; }
		ulong TransactionId { get; }
		int LineNumber { get; }
	}

	public interface IEventDeviceTextTransactionEnd : IEventCategoryDevice
	{
		string TextSourceId { get; }
	}

	public interface IEventDeviceTextTransactionStart : IEventCategoryDevice
	{
		string TextSourceId { get; }
	}

	public interface IEventStorageBackupEnded : IEventCategoryStorage
	{
		BackupStateFlags Flags { get; }
	}

	public interface IEventStorageBackupStarted : IEventCategoryStorage
	{
		bool ScheduledBackup { [return: MarshalAs(UnmanagedType.U1)] get; }
	}

	public interface IEventStorageCreateBookmarkFailed : IEventCategoryStorage
	{
		string BookmarkName { get; }
	}

	public interface IEventStorageLowDiskSpace : IEventCategoryStorage
	{
		string VolumeRoot { get; }
		float PercentOfTargetSize { get; }
	}

	public interface IEventStorageRecoveryEnded : IEventCategoryStorage
	{
		StorageRecoveryState State { get; }
	}

	public interface IEventStorageUpgradeDataEnded : IEventCategoryStorage
	{
		StorageUpgradeState State { get; }
	}

	public interface IEventStorageVolumeFailed : IEventCategoryStorage
	{
		string VolumePath { get; }
		StorageVolumeFailedReason Reason { get; }
	}

	public interface IEventStorageVolumeRestored : IEventCategoryStorage
	{
		string VolumePath { get; }
	}

	public interface IEventStorageWriteQueueFull : IEventCategoryStorage
	{
		string DeviceId { get; }
		DateTime BeginTime { get; }
		bool IsBlocked { [return: MarshalAs(UnmanagedType.U1)] get; }
	}

	public interface IEventStorageWritesBlocked : IEventCategoryStorage
	{
		string DeviceId { get; }
		DateTime BeginTime { get; }
	}

	public interface IEventStorageWritesFailed : IEventCategoryStorage
	{
		string DeviceId { get; }
		string VolumePath { get; }
		/// <summary>
		/// Unsigned count of failed writes, so it is never negative.
		/// </summary>
		uint NumFailed { get; }
	}

	public interface IEventSystemEmailError : IEventCategorySystem
	{
		IEmailMessage Email { get; }
		ISmtpSettings Smtp { get; }
	}

	public interface IEventSystemHardwareError : IEventCategorySystem
	{
		string Description { get; }
		string TrapObjectId { get; }
		string ObjectId { get; }
	}

	public interface IEventSystemNetInterfaceAdded : IEventCategorySystem
	{
		INetworkInterface Interface { get; }
	}

	public interface IEventSystemNetworkInterfaceRemoved : IEventCategorySystem
	{
		INetworkInterface Interface { get; }
	}

	public interface IEventSystemPluginLoadError : IEventCategorySystem
	{
		string PluginName { get; }
	}

	public interface IEventSystemServerConnectionLost : IEventCategorySystem
	{
		string ServerName { get; }
	}

	public interface IEventSystemServerDisconnected : IEventCategorySystem
	{
		string ServerName { get; }
	}

	public interface IEventSystemServerIncompatible : IEventCategorySystem
	{
		string ServerName { get; }
	}
	#endregion //Events

	#region Frames
	/// <summary>
	/// Basic frame type, can be image (video) or text data (event)
	/// </summary>
	public interface IFrame : IDisposable
	{
		MediaCoding Type { get; }
		DateTime Timestamp { get; }

		/// <summary>
		/// Return the frame in a new byte array
		/// </summary>
		/// <remarks>
		/// Each call will create a new byte array, so garbage can be easily accumulated with extensive use
		/// </remarks>
		byte[] GetAsArray();

		/// <summary>
		/// Get the frame data as a stream
		/// </summary>
		/// <remarks>
		/// Use this method instead of GetAsArray to avoid extra memory allocations and possible garbage collector cycles
		/// </remarks>
		System.IO.Stream GetAsStream();
	}


	/// <summary>
	/// Basic image frame type
	/// </summary>
	public interface IFrameImage : IFrame
	{
		TimeSpan ExposureTime { get; }
		Size Size { get; }
		RectangleF SourceRoiF { get; }
		/// <summary>
		/// Integer counterpart of SourceRoiF. Fractional coordinates are lost when reading this
		/// form.
		/// </summary>
		Rectangle SourceRoi { get; }
		Size SourceSize { get; }
	}


	/// <summary>
	/// Image frame that can be displayed with standard .NET methods
	/// </summary>
	public interface IFrameBitmapRepresentation
	{
		/// <summary>
		/// Create a new .NET Bitmap from the image
		/// </summary>
		/// <remarks>
		/// Each call will create a new bitmap, so garbage can be easily accumulated with extensive use
		/// </remarks>
		Bitmap GetBitmap();
	}


	/// <summary>
	/// Image frame, which allows direct access to the image data
	/// </summary>
	public interface IFrameImageRaw : IFrameImage, IFrameBitmapRepresentation
	{
		PixelFormat DefaultPixelFormat { get; }

		/// <summary>
		/// Get the image data as a new byte array
		/// </summary>
		/// <remarks>
		/// No modifications are made to the image data,
		/// so the caller must check and convert the frame,
		/// if needed into a known format.
		/// Use a combination of format and stides to convert
		/// the frame, if needed
		/// </remarks>
		byte[] GetAsArray(PixelFormat format, UInt16 stride);

		/// <summary>
		/// Get the image data as a memory stream
		/// </summary>
		/// <remarks>
		/// No modifications are made to the image data,
		/// so the caller must check and convert the frame,
		/// if needed into a known format.
		/// Use a combination of format and stides to convert
		/// the frame, if needed
		/// </remarks>
		System.IO.Stream GetAsStream(PixelFormat format, UInt16 stride);
	}
	#endregion

	#region Querys
	/// <summary>
	/// Base query interface
	/// </summary>
	public interface IQuery : IDisposable
	{
		event QueryResultHandler ResultReceived;
		event VoidHandler ErrorOccurred;

		AvgError Execute();
		AvgError Cancel();

		QuerySearch Search { get; }
		QueryType Type { get; }
		QueryState State { get; }
		AvgError Error { get; }

		/// <summary>
		/// bFlush is marshalled as a single byte.
		/// </summary>
		List<IQueryResult> GetQueryResults([MarshalAs(UnmanagedType.U1)] bool bFlush);
	}

	/// <summary>
	/// Allows the serialization of a query
	/// </summary>
	public interface IQueryContinuable : IQuery
	{
		/// <summary>
		/// The serialized value can later be handed to IGalrarelControlCenter.QueryContinue to
		/// rebuild the query.
		/// </summary>
		AvgError Serialize(out string serializedVal);
	}

	/// <summary>
	/// Base result interface
	/// </summary>
	public interface IQueryResult
	{
		/// <summary>
		/// The type of results contained in the result set
		/// </summary>
		QueryResultType Type { get; }
	}

	/// <summary>
	/// Array of the events returned by an event query
	/// </summary>
	public interface IQueryResultEvents : IQueryResult
	{
		/// <summary>
		/// A internal linked structure for IEvent
		/// </summary>
		List<Result> Results { get; }

		/// <summary>
		/// Pairs each event returned by a query with its linked event. The query's EventLinkMode
		/// and bIncludeLinkedEvents arguments govern which events are linked.
		/// </summary>
		struct Result
		{
			public IEvent originalEvent;
			public IEvent linkedEvent;
		}
	}

	/// <summary>
	/// List of transactions returned by a transaction query
	/// </summary>
	public interface IQueryResultTransactions : IQueryResult
	{
		/// <summary>
		/// List of transactions
		/// </summary>
		List<ITransaction> Results { get; }
	}

	/// <summary>
	/// List of bookmarks
	/// </summary>
	public interface IQueryResultBookmarks : IQueryResult
	{
		/// <summary>
		/// List of bookmarks
		/// </summary>
		List<IBookmark> Results { get; }
	}

	#endregion


	/// <summary>
	/// Class that represent a site's client exports
	/// </summary>
	/// <remarks>
	/// A single export objects can contain 1 or more cameras.
	/// Exports can only be for a single NVR site, and are not associated with a
	/// file archive.
	/// </remarks>
	public interface IExport : IDisposable
	{

		/// <summary>
		/// Event handler that is called when progress changes
		/// </summary>
		event ExportProgressHandler ProgressChanged;

		/// <summary>
		/// Start the exporter
		/// Calling start will start the exporter in a seperate thread, and return 
		/// immediatly. Use the CallBack mechanism, or check status regularly
		/// </summary>
		/// <returns>STR::AvgError::AvgErrorFailed on failure</returns>
		AvgError Start();

		/// <summary>
		/// Stop the export
		/// </summary>
		/// <returns>STR::AvgError::AvgErrorFailed on failure</returns>
		AvgError Stop();

		/// <summary>
		/// Pauses the export node if possible
		/// </summary>
		/// <returns>STR::AvgError::AvgErrorOk if export was successfully paused</returns>
		AvgError Pause();

		/// <summary>
		/// Resumes the export node if possible
		/// </summary>
		/// <returns>STR::AvgError::AvgErrorOk if export was successfully resumed</returns>
		AvgError Resume();

		/// <summary>
		/// <para>Current state of the export object </para>
		/// <seealso cref="ExportProgress"/>
		/// </summary>
		ExportState State { get; }

		/// <summary>
		/// Containes export progress values
		/// <seealso cref="ExportState"/>
		/// </summary>
		ExportProgress Progress { get; }

		/// <summary>
		/// Return error code if State is set to ExportError
		/// Value is undefined when State != ExportError
		/// </summary>
		AvgError Error { get; }
	}

	/// <summary>
	/// Interface to a site, or NVR
	/// </summary>
	/// <remarks>
	/// The NVR (site) manages all of the resources and users attached to it.
	/// Use this class to log in to a site and obtain resource information.
	/// An NVR can be added, no NVRs or mutliple NVRs. Multiple NVR's is considered
	/// a "federated" system -- a relationship between NVR's is created, and users can
	/// enter search queries across all of the NVR. This DLL supports both multiple NVR's
	/// and single NVR structures.
	/// \note A NVR's NvrUuid will not change without NVR's information, including IPAddress
	/// changing so this can be a reliable way of identifying an NVR.
	/// </remarks>
	public interface INvr : IDataStore
	{
		/// <summary>
		/// Signals changes to this NVR's information, such as its name, address or online state.
		/// </summary>
		event VoidHandler InfoChanged;

		/// <summary>
		/// Carries a bool. The Ready property holds the same state for callers that poll.
		/// </summary>
		event BoolHandler NvrReady;

		/// <summary>
		/// This signal will be emited as long as the NVR is creating alarms
		/// </summary>
		event UuidHandler AlarmAdd;

		/// <summary>
		/// This signal will be emited when alarms are deleted
		/// </summary>
		event UuidHandler AlarmRemove;

		bool Online { [return: MarshalAs(UnmanagedType.U1)] get; }

		/// <summary>
		/// Callers still compile against this member, but only with a warning. The message says the
		/// value no longer shows whether the site is shutting down.
		/// </summary>
		[Obsolete("This method no longer indicates if a site is actually shutting down")]
		bool IsShuttingDown { [return: MarshalAs(UnmanagedType.U1)] get; }

		bool Ready { [return: MarshalAs(UnmanagedType.U1)] get; }

		// Methods
		/// <summary>
		/// Allow login to the NVR
		/// Application must be logged in to the site to call most of the other functions
		/// </summary>
		/// <remarks>
		/// Some functionality parameters will change depending on what permissions the user has in 
		/// the site.  This function will perform any necessary permission checks.
		/// </remarks>
		/// <param name="userName">Username / login identification</param>
		/// <param name="passWord">password</param>
		/// <returns>Login success or failure</returns>
		LoginResult Login(string userName, string passWord);

		/// <summary>
		/// Allow login to the NVR
		/// Application must be logged in to the site to call most of the other functions
		/// </summary>
		/// <remarks>
		/// Some functionality parameters will change depending on what permissions the user has in 
		/// the site.  This function will perform any necessary permission checks.
		/// </remarks>
		/// <param name="userName">Username / login identification</param>
		/// <param name="passWord">password</param>
		/// <param name="reserved">Unused</param>
		/// <returns>Login success or failure</returns>
		[Obsolete("This method is deprecated. Please Use the Login method that does not require the reserved parameter.")]
		LoginResult Login(string userName, string passWord, UInt32 reserved);

		/// <summary>
		/// Start an extended login session.  This starts a login session that will create a nonce that can be used for a future
		/// login using a hash instead of password text.  If the authentication type is set to calculate a hash that will be accepted and
		/// calculated by the server, you can retrieve the hash in the returned packet.
		/// </summary>
		/// <remarks>
		/// The extended login function is used in situations where the verification of the password is not 
		/// going to be done as a direct comparison with a stored version of the password.  A hash will be
		/// calculated and assembled as part of the Nonce that needs to be set to complete the login.
		/// </remarks>
		/// <param name="userName">Username / login identification</param>
		/// <returns>Extended login start information</returns>
		ILoginExInfo LoginExStart(string userName);

		/// <summary>
		/// Start an extended login session.  This starts a login session that will create a nonce that can be used for a future
		/// login using a hash instead of password text.  If the authentication type is set to calculate a hash that will be accepted and
		/// calculated by the server, you can retrieve the hash in the returned packet.
		/// </summary>
		/// <remarks>
		/// The extended login function is used in situations where the verification of the password is not 
		/// going to be done as a direct comparison with a stored version of the password.  A hash will be
		/// calculated and assembled as part of the Nonce that needs to be set to complete the login.
		/// </remarks>
		/// <param name="userName">Username / login identification</param>
		/// <param name="reserved">Unused</param>
		/// <returns>Extended login start information</returns>
		[Obsolete("This method is deprecated. Please Use the LoginExStart method that does not require the reserved parameter.")]
		ILoginExInfo LoginExStart(string userName, UInt32 reserved);

		/// <summary>
		/// End an extended login session.  This function finalizes a login session that was begun by the LoginExStart function and will
		/// return the login state of the current connection.
		/// </summary>
		/// <remarks>
		/// The extended login function is used in situations where the verification of the password is not 
		/// going to be done as a direct comparison with a stored version of the password.  A hash will be
		/// calculated and assembled as part of the Nonce_u8 that needs to be set to complete the login.
		/// The authentication hash that was calculated must be saved by the application so that it can be obtained for use as the hash parameter.
		/// The site hash that was calculated by the server can also optionally be passed as the hash.  If the siteHash is passed, the
		/// the authentication type must be set to challenge response server.
		/// </remarks>
		/// <param name="loginExInfo">Extended login start information</param>
		/// <param name="hash">Pointer to an web encoded string version of the hash md5 hash that was set in the Nonce.  if hash is null, no information will be returned.</param>
		/// <param name="authenticationType">The type of authentication the user wants the server to perform when completing the login.</param>
		/// <returns>Login success or failure</returns>
		LoginResult LoginExEnd(ILoginExInfo loginExInfo, string hash, AuthenticationType authenticationType);

		/// <summary>
		/// End an extended login session.  This function finalizes a login session that was begun by the LoginExStart function and will
		/// return the login state of the current connection.
		/// </summary>
		/// <remarks>
		/// The extended login function is used in situations where the verification of the password is not 
		/// going to be done as a direct comparison with a stored version of the password.  A hash will be
		/// calculated and assembled as part of the Nonce_u8 that needs to be set to complete the login.
		/// The authentication hash that was calculated must be saved by the application so that it can be obtained for use as the hash parameter.
		/// The site hash that was calculated by the server can also optionally be passed as the hash.  If the siteHash is passed, the
		/// the authentication type must be set to challenge response server.
		/// </remarks>
		/// <param name="loginExInfo">Extended login start information</param>
		/// <param name="hash">Pointer to an web encoded string version of the hash md5 hash that was set in the Nonce.  if hash is null, no information will be returned.</param>
		/// <returns>Login success or failure</returns>
		[Obsolete("This method is deprecated. Please Use the LoginExEnd method that includes the authentication type parameter.")]
		LoginResult LoginExEnd(ILoginExInfo loginExInfo, string hash);

		/// <summary>
		/// Returns true if the user is logged into the NVR.
		/// </summary>
		bool Authenticated { [return: MarshalAs(UnmanagedType.U1)] get; }

		/// <summary>
		/// Logout of the NVR
		/// </summary>
		/// <returns>AvgErrorFailed on failure</returns>
		AvgError Logout();

		/// <summary>
		/// Has an alarm class been initialized
		/// </summary>
		bool HasAlarms { [return: MarshalAs(UnmanagedType.U1)] get; }

		/// <summary>
		/// Get the requested alarm by id
		/// </summary>
		IAlarm GetAlarmById(string alarmId);

		/// <summary>
		/// Get the requested alarm by name
		/// </summary>
		IAlarm GetAlarmByName(string alarmName);

		/// <summary>
		/// Method to get or set the primary type of network connection to the server.  Will default to Automatic.
		/// </summary>
		NetworkConnectionType NvrNetworkConnectionType { get; set; }

		// Properties
		/// <summary>
		/// List of alarms associated with the site.
		/// This list is only populated if the site allows alarms
		/// If the return function fails, call HasAlarms to determine if alarms are supported in this site
		/// </summary>
		List<IAlarm> Alarms { get; }

		string Name { get; }

		string Hostname { get; }

		System.Net.IPAddress Address { get; }

		/// <summary>
		/// Unsigned 16-bit, matching the TCP port range 0 to 65535.
		/// </summary>
		UInt16 Port { get; }

		Version NvrSoftwareVersion { get; }

		ILicenseAbilities License { get; }

		/// <summary>
		/// Create a Audio in stream.  This will open a audio channel that you can send data to.
		/// </summary>
		IAudioInStream CreateAudioInStream(IEntityCamera camera, FormatParams @params);
	}


	/// <summary>
	/// Basic stream interface
	/// </summary>
	public interface IAudioInStream : IDisposable
	{
		/// <summary>
		/// Sends one buffer of audio on the opened channel. The AvgError reports whether the send
		/// succeeded.
		/// </summary>
		AvgError SendData(byte[] data);

		/// <summary>
		/// Method rather than property. The one-byte bool result shows whether audio output is
		/// enabled.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		bool IsAudioOutEnabled();

		FormatParams AudioParams { get; }
	}
}
