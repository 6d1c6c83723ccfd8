/*
 * Declares COM interop types for a native display control and its events. GEIAXDisplayClass is
 * created by class ID, and calls on it go to the native object through the _DGEIAXDisplay dispatch
 * interface by DispId. For events, _DGEIAXDisplayEvents_EventProvider takes the control's wrapper
 * as its connection point container, and Init then finds the connection point for the event
 * interface and creates the list of sink helpers. Each sink helper carries a cookie field for its
 * subscription.
 */
namespace LanveRo
{
	/// <summary>
	/// Sink helper is a helper object that lets us separate calls to IConnectionpoint from the main object
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class _DGEIAXDisplayEvents_SinkHelper : global::LanveRo._DGEIAXDisplayEvents
	{
		/// <summary>
		/// In COM connection points, Advise returns a cookie of this kind and Unadvise takes it
		/// back; the constructor starts it at 0.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Internal, so only code in this assembly can create sink helpers.
		/// </summary>
		internal _DGEIAXDisplayEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	internal sealed class _DGEIAXDisplayEvents_EventProvider : global::LanveRo._DGEIAXDisplayEvents_Event, global::System.IDisposable
	{
		/// <summary>
		/// Set by the constructor; the cast there throws InvalidCastException if the wrapper does
		/// not implement IConnectionPointContainer.
		/// </summary>
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds the sink helpers; it stays null until Init runs.
		/// </summary>
		private global::System.Collections.ArrayList m_aEventSinkHelpers;
		private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Needs the container from the constructor, so it must run after it; it looks up the
		/// connection point for the interface ID built below and stores it.
		/// </summary>
		private void Init()
		{
			global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			global::System.Guid g;
			byte[] bB = new byte[16];
			bB[0] = 2;
			bB[1] = 80;
			bB[2] = 151;
			bB[3] = 33;
			bB[4] = 38;
			bB[5] = 206;
			bB[6] = 43;
			bB[7] = 74;
			bB[8] = 190;
			bB[9] = 153;
			bB[10] = 204;
			bB[11] = 124;
			bB[12] = 254;
			bB[13] = 52;
			bB[14] = 243;
			bB[15] = 48;
			// Guid(byte[]) requires exactly 16 bytes and throws ArgumentException for any other
			// length.
			g = new global::System.Guid(bB);
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new global::System.Collections.ArrayList();
		}

		/// <summary>
		/// Only stores the container; no connection point is looked up until Init.
		/// </summary>
		public _DGEIAXDisplayEvents_EventProvider(object RCWIn)
		{
			m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWIn;
		}
		
		/// <summary>
		/// Only calls GC.SuppressFinalize; it does not touch the connection point or the sink list.
		/// </summary>
		public void Dispose()
		{
			global::System.GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Because of ComImport, creating this class activates the COM object with this class ID, and
	/// ComSourceInterfaces names the events interface in a double-null-terminated list.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("0CE7008C-2C2C-47BC-A18F-D7CB6ACF35F7"), global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.ComSourceInterfaces("LanveRo._DGEIAXDisplayEvents\0\0"), global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FControl), global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class GEIAXDisplayClass : global::LanveRo._DGEIAXDisplay, global::LanveRo.GEIAXDisplay, global::LanveRo._DGEIAXDisplayEvents_Event
	{
		/// <summary>
		/// -552 is the standard dispatch ID for a control's About box.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(-552)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();

		/// <summary>
		/// Declared extern, so the runtime supplies the body that forwards to the COM object; pView
		/// is passed as a raw IUnknown.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetRALMETOViewPtr([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pView);

	}

	/// <summary>
	/// Dispatch-only, so each call goes through IDispatch by DispId, and these IDs must match the
	/// native control's.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("B0771207-FA3E-4A62-AE06-B5D75192B7FE"), global::System.Runtime.InteropServices.ComImport, global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DGEIAXDisplay
	{
		[global::System.Runtime.InteropServices.DispId(-552)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void AboutBox();

		[global::System.Runtime.InteropServices.DispId(1)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void SetRALMETOViewPtr([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pView);
	}
}
