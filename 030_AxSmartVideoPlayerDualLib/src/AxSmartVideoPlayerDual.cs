/*
 * Wraps a COM video player control as a Windows Forms control by deriving from AxHost, forwarding
 * every property and method to the COM interface held in ocx. AxHost drives the setup:
 * AttachInterfaces fetches the COM object, CreateSink subscribes an
 * AxSmartVideoPlayerDualEventMulticaster to the control's event interface, and DetachSink ends
 * that subscription. Events take this path: the COM control calls a multicaster method, the
 * multicaster builds a .NET event-args object, and it calls the matching internal RaiseOn method,
 * which fires the public event with the wrapper as sender. Each member checks ocx first, so any
 * call made before the COM object is attached throws InvalidActiveXStateException.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace AxSmartVideoPlayerDualLib
{
	/// <summary>
	/// DefaultEventAttribute makes OnConnect the event the Forms designer wires up when the control
	/// is double-clicked.
	/// </summary>
	[DefaultEventAttribute("OnConnect")]
	[AxHost.ClsidAttribute("{8395C05F-264B-4F3F-B606-341CD13E52CB}")]
	[DesignTimeVisibleAttribute(true)]
	public  class AxSmartVideoPlayerDual : AxHost
	{

		/// <summary>
		/// Stays null until AttachInterfaces succeeds. Every member below tests it and throws
		/// InvalidActiveXStateException, naming the member and whether it was a get, set or invoke,
		/// rather than failing with a NullReferenceException.
		/// </summary>
		private SmartVideoPlayerDualLib._DSmartVideoPlayerDual ocx = null;
		
		/// <summary>
		/// Created in CreateSink and handed to COM as the event sink; it holds a back reference to
		/// this wrapper.
		/// </summary>
		private AxSmartVideoPlayerDualEventMulticaster eventMulticaster = null;
		
		/// <summary>
		/// Records the connection point subscription made in CreateSink so that DetachSink can end
		/// it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// AxHost uses the class id passed to the base constructor to create the COM object; it is
		/// the same value as in ClsidAttribute above.
		/// </summary>
		public AxSmartVideoPlayerDual() : base("8395C05F-264B-4F3F-B606-341CD13E52CB")
		{
			// Routes AxHost's about-box request through AboutBox below, which forwards it to the
			// COM control.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		
		#region Properties
		/// <summary>
		/// Hidden serialization stops the designer from writing this value into generated code, so
		/// it has to be assigned at run time once ocx is attached. DispId ties the property to the
		/// control's dispatch id.
		/// </summary>
		[DispId(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Address
		{
			get
			{
				// Guard shared by every accessor and method: with no attached COM object there is
				// nothing to forward to, so it throws.
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Address", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Address;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Address", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// The value goes straight to the COM property and is not checked here.
				ocx.Address = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(2)]
		public virtual string Username
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Username", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Username;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Username", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Username = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(3)]
		public virtual string Password
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Password;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Password = value;
			}
		}

		/// <summary>
		/// Port is an int and is passed through unchanged; no range is enforced in the wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(8)]
		public virtual int Port
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Port;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Port = value;
			}
		}

		#endregion
		
		#region Events
		
		/// <summary>
		/// Each event is raised only through its RaiseOn method, which the multicaster calls when
		/// the COM control fires.
		/// </summary>
		public event _DSmartVideoPlayerDualEvents_OnConnectEventHandler OnConnect;
		
		public event _DSmartVideoPlayerDualEvents_OnNewFrameEventHandler OnNewFrame;
		
		public event System.EventHandler OnStopStreaming;
		
		public event System.EventHandler OnStartRecord;
		
		public event System.EventHandler OnStopRecord;
		
		public event System.EventHandler OnDIDOUpdateStart;
		
		public event System.EventHandler OnDIDOUpdateStop;
		
		public event _DSmartVideoPlayerDualEvents_OnDigitalInputChangeEventHandler OnDigitalInputChange;
		
		public event _DSmartVideoPlayerDualEvents_OnDigitalOutputChangeEventHandler OnDigitalOutputChange;

		#endregion
		
		#region Methods

		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}
		
		public virtual void Connect()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Connect();
		}
		
		/// <summary>
		/// Returns the COM control's boolean result unchanged; the wrapper adds no error handling
		/// of its own.
		/// </summary>
		public virtual bool PlayLive()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PlayLive", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.PlayLive();
		}
		
		public virtual void StopPlay()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StopPlay", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.StopPlay();
		}
		
		public virtual short GetChannelsCount()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetChannelsCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetChannelsCount();
		}
		
		/// <summary>
		/// The channel number is passed to the control as given and is not checked against
		/// GetChannelsCount here.
		/// </summary>
		public virtual void EnableChannel(short channel, bool enable)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EnableChannel", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EnableChannel(channel, enable);
		}
		
		public virtual void EnableAllChannels()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("EnableAllChannels", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.EnableAllChannels();
		}
		
		public virtual string GetChannelTitle(short channel)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetChannelTitle", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetChannelTitle(channel);
		}
		
		/// <summary>
		/// The byte type limits speed to 0 through 255; direction is the control's own enum, passed
		/// as is.
		/// </summary>
		public virtual void PtzMove(short channel, SmartVideoPlayerDualLib.PTZMoveConstants direction, byte speed)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PtzMove", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PtzMove(channel, direction, speed);
		}
		
		public virtual void PtzZoom(short channel, SmartVideoPlayerDualLib.PTZZoomConstants direction, byte speed)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PtzZoom", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.PtzZoom(channel, direction, speed);
		}
		
		public virtual void SetBandwidth(SmartVideoPlayerDualLib.BandwidthConstants bandwidth)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetBandwidth", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetBandwidth(bandwidth);
		}
		
		/// <summary>
		/// Both ints go to the control unchanged; the wrapper does not interpret them.
		/// </summary>
		public virtual bool PlayBack(int startTime, int seconds)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PlayBack", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.PlayBack(startTime, seconds);
		}
		
		public virtual bool GetChannelPTZ(short channel)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetChannelPTZ", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetChannelPTZ(channel);
		}
		
		public virtual bool CheckSupportFor(SmartVideoPlayerDualLib.FeaturesConstants feature)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("CheckSupportFor", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CheckSupportFor(feature);
		}
		
		public virtual bool OpenWebInterface()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenWebInterface", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.OpenWebInterface();
		}
		
		public virtual bool OpenWebAdminInterface()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OpenWebAdminInterface", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.OpenWebAdminInterface();
		}
		
		public virtual bool PlayFile(string filename)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("PlayFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.PlayFile(filename);
		}
		
		public virtual void DisableAllChannels()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("DisableAllChannels", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.DisableAllChannels();
		}
		
		/// <summary>
		/// The filename, channel and quality are all forwarded without checks, and the control's
		/// boolean result is returned.
		/// </summary>
		public virtual bool Snapshot(string filename, short channel, short quality)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Snapshot", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.Snapshot(filename, channel, quality);
		}
		
		/// <summary>
		/// Returns the control's int as is; the wrapper does not convert it.
		/// </summary>
		public virtual int GetRecoringStartTime()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetRecoringStartTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetRecoringStartTime();
		}
		
		public virtual int GetRecoringEndTime()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetRecoringEndTime", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetRecoringEndTime();
		}
		
		public virtual void Record(string filename, short channel)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Record", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Record(filename, channel);
		}
		
		public virtual void StopRecord()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StopRecord", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.StopRecord();
		}
		
		public virtual short GetDigitalInputCount()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetDigitalInputCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetDigitalInputCount();
		}
		
		public virtual short GetDigitalOutputCount()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetDigitalOutputCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetDigitalOutputCount();
		}
		
		/// <summary>
		/// Returns whatever success flag the COM control reports for the write.
		/// </summary>
		public virtual bool SetDigitalOutput(short channel, bool value)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetDigitalOutput", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SetDigitalOutput(channel, value);
		}
		
		public virtual void SetPreset(short channel, short presetNum)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetPreset", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPreset(channel, presetNum);
		}

		#endregion
		
		/// <summary>
		/// Builds the multicaster with this wrapper as its parent, then advises the control's
		/// connection point for _DSmartVideoPlayerDualEvents. ocx is the event source, so this
		/// relies on AttachInterfaces having set it. Any exception is caught and discarded, and in
		/// that case none of the public events will fire.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxSmartVideoPlayerDualEventMulticaster(this);
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(SmartVideoPlayerDualLib._DSmartVideoPlayerDualEvents));
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// Disconnect unadvises the sink. If CreateSink failed and cookie is still null, the call
		/// throws, and the catch swallows that exception.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// GetOcx returns the underlying COM object, which is cast to the dispatch interface. If
		/// the cast throws, the exception is discarded and ocx stays null, so every later member
		/// throws InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (SmartVideoPlayerDualLib._DSmartVideoPlayerDual) GetOcx();
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// The null check makes firing with no subscribers a no-op. Handlers run synchronously on
		/// whatever thread the multicaster was called on.
		/// </summary>
		internal void RaiseOnOnConnect(object sender, _DSmartVideoPlayerDualEvents_OnConnectEvent e)
		{
			if (OnConnect != null)
			{
				OnConnect(sender, e);
			}
		}
		
		/// <summary>
		/// Handlers get the same event object that the multicaster reads back afterwards, so
		/// changes a handler makes to its imageBuffer reach the control.
		/// </summary>
		internal void RaiseOnOnNewFrame(object sender, _DSmartVideoPlayerDualEvents_OnNewFrameEvent e)
		{
			if (OnNewFrame != null)
			{
				OnNewFrame(sender, e);
			}
		}
		
		internal void RaiseOnOnStopStreaming(object sender, System.EventArgs e)
		{
			if (OnStopStreaming != null)
			{
				OnStopStreaming(sender, e);
			}
		}
		
		internal void RaiseOnOnStartRecord(object sender, System.EventArgs e)
		{
			if (OnStartRecord != null)
			{
				OnStartRecord(sender, e);
			}
		}
		
		internal void RaiseOnOnStopRecord(object sender, System.EventArgs e)
		{
			if (OnStopRecord != null)
			{
				OnStopRecord(sender, e);
			}
		}
		
		internal void RaiseOnOnDIDOUpdateStart(object sender, System.EventArgs e)
		{
			if (OnDIDOUpdateStart != null)
			{
				OnDIDOUpdateStart(sender, e);
			}
		}
		
		internal void RaiseOnOnDIDOUpdateStop(object sender, System.EventArgs e)
		{
			if (OnDIDOUpdateStop != null)
			{
				OnDIDOUpdateStop(sender, e);
			}
		}
		
		internal void RaiseOnOnDigitalInputChange(object sender, _DSmartVideoPlayerDualEvents_OnDigitalInputChangeEvent e)
		{
			if (OnDigitalInputChange != null)
			{
				OnDigitalInputChange(sender, e);
			}
		}
		
		internal void RaiseOnOnDigitalOutputChange(object sender, _DSmartVideoPlayerDualEvents_OnDigitalOutputChangeEvent e)
		{
			if (OnDigitalOutputChange != null)
			{
				OnDigitalOutputChange(sender, e);
			}
		}
		
	}

	/// <summary>
	///This class contains the event-delegation code for the SmartVideoPlayerDual ActiveX control.
	/// </summary>

	/// <summary> 
	///Handles events fired by the control. You can add custom event handling 
	///to this class. 
	///</summary> 

	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class AxSmartVideoPlayerDualEventMulticaster:SmartVideoPlayerDualLib._DSmartVideoPlayerDualEvents
	{

		/// <summary>
		/// Implements the COM event interface for the wrapper. Each callback turns its COM
		/// arguments into a .NET event object and hands it to the parent's matching RaiseOn method.
		/// The sender passed on is always the parent wrapper, never the multicaster itself.
		/// </summary>
		public AxSmartVideoPlayerDualEventMulticaster(AxSmartVideoPlayerDual parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Set once in the constructor; every callback goes through it, so a null parent would
		/// throw on the first event.
		/// </summary>
		private AxSmartVideoPlayerDual parent;
		
		
		/// <summary>
		/// Wraps the control's connect status enum in an event object so that subscribers receive
		/// it as e.
		/// </summary>
		public virtual void OnConnect(SmartVideoPlayerDualLib.ConnectConstants status)
		{
			_DSmartVideoPlayerDualEvents_OnConnectEvent e = new _DSmartVideoPlayerDualEvents_OnConnectEvent(status);
			parent.RaiseOnOnConnect(parent, e);
		}
		
		/// <summary>
		/// imageBuffer is a ref parameter. It is copied into the event object, the handlers run,
		/// and then e.imageBuffer is written back, so a buffer assigned by a handler is returned to
		/// the control. Writing it back before raising would lose the handler's change.
		/// </summary>
		public virtual void OnNewFrame(short width, short height, int time, short channel, ref object imageBuffer)
		{
			_DSmartVideoPlayerDualEvents_OnNewFrameEvent e = new _DSmartVideoPlayerDualEvents_OnNewFrameEvent(width, height, time, channel, imageBuffer);
			parent.RaiseOnOnNewFrame(parent, e);
			imageBuffer = e.imageBuffer;
		}
		
		/// <summary>
		/// Parameterless COM events each get a new empty EventArgs, since there is no data to
		/// carry.
		/// </summary>
		public virtual void OnStopStreaming()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnStopStreaming(parent, e);
		}
		
		public virtual void OnStartRecord()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnStartRecord(parent, e);
		}
		
		public virtual void OnStopRecord()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnStopRecord(parent, e);
		}
		
		public virtual void OnDIDOUpdateStart()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnDIDOUpdateStart(parent, e);
		}
		
		public virtual void OnDIDOUpdateStop()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnDIDOUpdateStop(parent, e);
		}
		
		/// <summary>
		/// The channel and new value are copied into the event object unchanged; no mapping or
		/// range check is applied.
		/// </summary>
		public virtual void OnDigitalInputChange(short channel, int newValue)
		{
			_DSmartVideoPlayerDualEvents_OnDigitalInputChangeEvent e = new _DSmartVideoPlayerDualEvents_OnDigitalInputChangeEvent(channel, newValue);
			parent.RaiseOnOnDigitalInputChange(parent, e);
		}
		
		/// <summary>
		/// Mirrors the input-change path, but for outputs, raising OnDigitalOutputChange with the
		/// channel and new value.
		/// </summary>
		public virtual void OnDigitalOutputChange(short channel, int newValue)
		{
			_DSmartVideoPlayerDualEvents_OnDigitalOutputChangeEvent e = new _DSmartVideoPlayerDualEvents_OnDigitalOutputChangeEvent(channel, newValue);
			parent.RaiseOnOnDigitalOutputChange(parent, e);
		}
	}
}
