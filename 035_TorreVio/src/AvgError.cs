/*
 * Lists result codes as integers, with zero for success and every failure negative. The codes are
 * grouped by hundreds: general errors from -1 to -10, then blocks starting at -100, -200 and
 * onward to -1000, where the members of each block share a name prefix or subject, such as library
 * loading, NVR access, alarms, recording and audio input.
 */
namespace TorreVio
{
	public enum AvgError
	{
		Success = 0,
		Error = -1,
		AlreadyInitialized = -2,
		InvalidArgument = -3,
		ReferenceStillExists = -4,
		InvalidStateTransition = -5,
		NotFound = -6,
		AlreadyExists = -7,
		FileOpenError = -8,
		LocalHostAddr = -9,
		Removed = -10,
		LibraryNotFound = -100,
		FunctionNotFound = -101,
		InterfaceVersion = -102,
		NvrDisconnected = -200,
		NvrNotAuthenticated = -201,
		NvrNotFound = -203,
		NvrIncompatible = -204,
		NvrCommunicationFailure = -205,
		NvrQueryingError = -206,
		NvrInsufficientPrivileges = -207,
		NvrRemoved = -208,
		GraphicsInitFailed = -300,
		DevicePtzLocked = -400,
		ImageRequestBusy = -500,
		OutstandingImage = -501,
		AlarmDeleted = -600,
		AlarmAlreadyActive = -601,
		AlarmAlreadyAcknowledged = -602,
		AlarmInvalidAckPermission = -603,
		FileArchiveClosed = -700,
		AlreadyManuallyRecording = -800,
		NotManuallyRecording = -801,
		UnableToLocateDataStore = -900,
		UnsupportedQueryType = -901,
		NoSerializeFromState = -902,
		InvalidFormat = -1000,
		AudioInBufferFull = -1001,
		InvalidSampleSize = -1002
	}
}
