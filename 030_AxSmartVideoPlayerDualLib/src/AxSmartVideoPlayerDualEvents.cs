using System;
namespace AxSmartVideoPlayerDualLib
{
	/// <summary>
	/// Event data for OnConnect. The status field is public and can be written, but the control
	/// never reads it back.
	/// </summary>
	public  class _DSmartVideoPlayerDualEvents_OnConnectEvent
	{
		
		public SmartVideoPlayerDualLib.ConnectConstants status;
		
		public _DSmartVideoPlayerDualEvents_OnConnectEvent(SmartVideoPlayerDualLib.ConnectConstants status)
		{
			this.status = status;
		}
	}

	/// <summary>
	/// Event data for OnNewFrame. Of its fields, only imageBuffer is passed back to the control
	/// after the handlers run.
	/// </summary>
	public  class _DSmartVideoPlayerDualEvents_OnNewFrameEvent
	{
		
		public short width;
		
		public short height;
		
		public int time;
		
		public short channel;
		
		public object imageBuffer;
		
		public _DSmartVideoPlayerDualEvents_OnNewFrameEvent(short width, short height, int time, short channel, object imageBuffer)
		{
			this.width = width;
			this.height = height;
			this.time = time;
			this.channel = channel;
			this.imageBuffer = imageBuffer;
		}
	}

	/// <summary>
	/// Event data for OnDigitalInputChange. Changes to these fields are not sent back to the
	/// control.
	/// </summary>
	public  class _DSmartVideoPlayerDualEvents_OnDigitalInputChangeEvent
	{
		
		public short channel;
		
		public int newValue;
		
		public _DSmartVideoPlayerDualEvents_OnDigitalInputChangeEvent(short channel, int newValue)
		{
			this.channel = channel;
			this.newValue = newValue;
		}
	}

	/// <summary>
	/// Event data for OnDigitalOutputChange. Changes to these fields are not sent back to the
	/// control.
	/// </summary>
	public  class _DSmartVideoPlayerDualEvents_OnDigitalOutputChangeEvent
	{
		
		public short channel;
		
		public int newValue;
		
		public _DSmartVideoPlayerDualEvents_OnDigitalOutputChangeEvent(short channel, int newValue)
		{
			this.channel = channel;
			this.newValue = newValue;
		}
	}


}
