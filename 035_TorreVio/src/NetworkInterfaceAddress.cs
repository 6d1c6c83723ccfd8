/*
 * Holds an IP address together with its mask, and both can be changed after construction. Dispose
 * goes through the virtual Dispose(bool), which subclasses can override to add cleanup, and then
 * suppresses finalization for the object.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;

namespace TorreVio
{
	public class NetworkInterfaceAddress : IDisposable
	{
		private IPAddress m_address;

		private IPAddress m_mask;

		public IPAddress Address
		{
			get
			{
				return m_address;
			}
			set
			{
				m_address = value;
			}
		}

		public IPAddress Mask
		{
			get
			{
				return m_mask;
			}
			set
			{
				m_mask = value;
			}
		}

		public NetworkInterfaceAddress(IPAddress address, IPAddress mask)
		{
			m_address = address;
			m_mask = mask;
		}

		private void ReleaseManagedResources()
		{
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseManagedResources();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
