namespace SmartVideoPlayerDualLib
{
    /// <summary>
    /// Event source interface of the control; the event provider adds and removes the handlers.
    /// </summary>
    public interface _DSmartVideoPlayerDualEvents_Event
    {
    }

    public interface SmartVideoPlayerDual : _DSmartVideoPlayerDual, _DSmartVideoPlayerDualEvents_Event
    {
    }
}
