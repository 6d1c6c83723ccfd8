using System;
namespace AxSmartVideoPlayerDualLib
{
	/// <summary>
	///Delegate declaration.
	/// </summary>

	public delegate void _DSmartVideoPlayerDualEvents_OnConnectEventHandler(object sender, _DSmartVideoPlayerDualEvents_OnConnectEvent e);

	/// <summary>
	///Delegate declaration.
	/// </summary>

	public delegate void _DSmartVideoPlayerDualEvents_OnDigitalInputChangeEventHandler(object sender, _DSmartVideoPlayerDualEvents_OnDigitalInputChangeEvent e);

	/// <summary>
	///Delegate declaration.
	/// </summary>

	public delegate void _DSmartVideoPlayerDualEvents_OnDigitalOutputChangeEventHandler(object sender, _DSmartVideoPlayerDualEvents_OnDigitalOutputChangeEvent e);

	/// <summary>
	///Delegate declaration.
	/// </summary>

	public delegate void _DSmartVideoPlayerDualEvents_OnNewFrameEventHandler(object sender, _DSmartVideoPlayerDualEvents_OnNewFrameEvent e);
}
