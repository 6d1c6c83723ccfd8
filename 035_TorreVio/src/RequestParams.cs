/*
 * Collects request settings in one mutable object: device, NVR and data store identifiers, a live
 * flag, a target timestamp with its QueryMatch rounding mode and minimum and maximum bounds, and
 * the requested resolution and aspect-correction flag. Each property stores its value as given,
 * with no checks and no rules between fields, and Clone copies the whole set at once.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace TorreVio
{
	public class RequestParams : IDisposable
	{
		private string m_entityId;

		private string m_nvrUuid;

		private string m_dataStoreUuid;

		private bool m_bLive;

		private DateTime m_timestamp;

		private QueryMatch m_timestampRoundMode;

		private DateTime m_timestampMin;

		private DateTime m_timestampMax;

		private Size m_resolution;

		private bool m_bAspectCorrected;

		/// <summary>
		/// Reads and writes m_entityId; the property and field names differ but refer to the same
		/// value.
		/// </summary>
		public string DeviceId
		{
			get
			{
				return m_entityId;
			}
			set
			{
				m_entityId = value;
			}
		}

		public string NvrUuid
		{
			get
			{
				return m_nvrUuid;
			}
			set
			{
				m_nvrUuid = value;
			}
		}

		public string DataStoreUuid
		{
			get
			{
				return m_dataStoreUuid;
			}
			set
			{
				m_dataStoreUuid = value;
			}
		}

		public bool Live
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bLive;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_bLive = value;
			}
		}

		public DateTime Timestamp
		{
			get
			{
				return m_timestamp;
			}
			set
			{
				m_timestamp = value;
			}
		}

		public QueryMatch TimestampRoundMode
		{
			get
			{
				return m_timestampRoundMode;
			}
			set
			{
				m_timestampRoundMode = value;
			}
		}

		public DateTime TimestampMin
		{
			get
			{
				return m_timestampMin;
			}
			set
			{
				m_timestampMin = value;
			}
		}

		public DateTime TimestampMax
		{
			get
			{
				return m_timestampMax;
			}
			set
			{
				m_timestampMax = value;
			}
		}

		public Size Resolution
		{
			get
			{
				return m_resolution;
			}
			set
			{
				m_resolution = value;
			}
		}

		public bool AspectCorrected
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return m_bAspectCorrected;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				m_bAspectCorrected = value;
			}
		}

		/// <summary>
		/// MemberwiseClone makes a shallow copy. The strings are shared, which is harmless because
		/// they are immutable, while the DateTime, Size and bool values are copied. The result is
		/// typed as object, so callers must cast it.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}

		private void ReleaseManagedResources()
		{
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseManagedResources();
				return;
			}
			ReleaseUnmanagedResources();
		}

		private void ReleaseUnmanagedResources()
		{
		}

		/// <summary>
		/// Runs the managed disposal path, then suppresses finalization for this object.
		/// </summary>
		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
