/*
 * Receives player event callbacks through the DVLCEvents interface and passes each one on to a
 * matching delegate field. Every interface method reads its own public delegate field and calls it
 * only when that field is not null, forwarding any argument unchanged. Code outside the class
 * decides what runs by assigning those fields, and a field left null makes its event a no-op. The
 * public cookie field is also left for outside code to hold a value, and the constructor starts
 * every field at zero or null.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;



#pragma warning disable 67

namespace AXVLC {
  /// <summary>
  /// ClassInterfaceType.None stops a class interface from being generated, so COM callers reach
  /// this object only through the interfaces it implements, here DVLCEvents. FHidden marks the type
  /// as hidden in type library browsers.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class DVLCEvents_SinkHelper  : DVLCEvents 
  {
    /// <summary>
    /// Each of these seventeen public fields belongs to exactly one interface method below. Null
    /// means no handler is attached. Because the fields are plain delegates, outside code can
    /// replace a handler with = or add several with +=, and all combined handlers then run in
    /// order.
    /// </summary>
    public DVLCEvents_MediaPlayerNothingSpecialEventHandler m_MediaPlayerNothingSpecialDelegate ;
    public DVLCEvents_MediaPlayerOpeningEventHandler m_MediaPlayerOpeningDelegate ;
    public DVLCEvents_MediaPlayerBufferingEventHandler m_MediaPlayerBufferingDelegate ;
    public DVLCEvents_MediaPlayerPlayingEventHandler m_MediaPlayerPlayingDelegate ;
    public DVLCEvents_MediaPlayerPausedEventHandler m_MediaPlayerPausedDelegate ;
    public DVLCEvents_MediaPlayerForwardEventHandler m_MediaPlayerForwardDelegate ;
    public DVLCEvents_MediaPlayerBackwardEventHandler m_MediaPlayerBackwardDelegate ;
    public DVLCEvents_MediaPlayerEncounteredErrorEventHandler m_MediaPlayerEncounteredErrorDelegate ;
    public DVLCEvents_MediaPlayerEndReachedEventHandler m_MediaPlayerEndReachedDelegate ;
    public DVLCEvents_MediaPlayerStoppedEventHandler m_MediaPlayerStoppedDelegate ;
    public DVLCEvents_MediaPlayerTimeChangedEventHandler m_MediaPlayerTimeChangedDelegate ;
    public DVLCEvents_MediaPlayerPositionChangedEventHandler m_MediaPlayerPositionChangedDelegate ;
    public DVLCEvents_MediaPlayerSeekableChangedEventHandler m_MediaPlayerSeekableChangedDelegate ;
    public DVLCEvents_MediaPlayerPausableChangedEventHandler m_MediaPlayerPausableChangedDelegate ;
    public DVLCEvents_MediaPlayerMediaChangedEventHandler m_MediaPlayerMediaChangedDelegate ;
    public DVLCEvents_MediaPlayerTitleChangedEventHandler m_MediaPlayerTitleChangedDelegate ;
    public DVLCEvents_MediaPlayerLengthChangedEventHandler m_MediaPlayerLengthChangedDelegate ;

    /// <summary>
    /// The null check keeps an event with no handler from throwing NullReferenceException; the
    /// callback simply returns and the event is dropped.
    /// </summary>
    public void MediaPlayerNothingSpecial() {
      if (m_MediaPlayerNothingSpecialDelegate != null) {
        m_MediaPlayerNothingSpecialDelegate();
      }
    }
    public void MediaPlayerOpening() {
      if (m_MediaPlayerOpeningDelegate != null) {
        m_MediaPlayerOpeningDelegate();
      }
    }
    /// <summary>
    /// The int is forwarded exactly as received, with no range check, so MediaPlayerBuffering(50)
    /// calls the handler with 50.
    /// </summary>
    public void MediaPlayerBuffering(int a) {
      if (m_MediaPlayerBufferingDelegate != null) {
        m_MediaPlayerBufferingDelegate(a);
      }
    }
    public void MediaPlayerPlaying() {
      if (m_MediaPlayerPlayingDelegate != null) {
        m_MediaPlayerPlayingDelegate();
      }
    }
    public void MediaPlayerPaused() {
      if (m_MediaPlayerPausedDelegate != null) {
        m_MediaPlayerPausedDelegate();
      }
    }
    public void MediaPlayerForward() {
      if (m_MediaPlayerForwardDelegate != null) {
        m_MediaPlayerForwardDelegate();
      }
    }
    public void MediaPlayerBackward() {
      if (m_MediaPlayerBackwardDelegate != null) {
        m_MediaPlayerBackwardDelegate();
      }
    }
    public void MediaPlayerEncounteredError() {
      if (m_MediaPlayerEncounteredErrorDelegate != null) {
        m_MediaPlayerEncounteredErrorDelegate();
      }
    }
    public void MediaPlayerEndReached() {
      if (m_MediaPlayerEndReachedDelegate != null) {
        m_MediaPlayerEndReachedDelegate();
      }
    }
    public void MediaPlayerStopped() {
      if (m_MediaPlayerStoppedDelegate != null) {
        m_MediaPlayerStoppedDelegate();
      }
    }
    public void MediaPlayerTimeChanged(int a) {
      if (m_MediaPlayerTimeChangedDelegate != null) {
        m_MediaPlayerTimeChangedDelegate(a);
      }
    }
    /// <summary>
    /// System.Single is float, and the value goes to the handler unchanged, with no clamping to any
    /// range.
    /// </summary>
    public void MediaPlayerPositionChanged(System.Single a) {
      if (m_MediaPlayerPositionChangedDelegate != null) {
        m_MediaPlayerPositionChangedDelegate(a);
      }
    }
    /// <summary>
    /// The bool is passed through as is, so a false argument reaches the handler as false.
    /// </summary>
    public void MediaPlayerSeekableChanged(bool a) {
      if (m_MediaPlayerSeekableChangedDelegate != null) {
        m_MediaPlayerSeekableChangedDelegate(a);
      }
    }
    public void MediaPlayerPausableChanged(bool a) {
      if (m_MediaPlayerPausableChangedDelegate != null) {
        m_MediaPlayerPausableChangedDelegate(a);
      }
    }
    public void MediaPlayerMediaChanged() {
      if (m_MediaPlayerMediaChangedDelegate != null) {
        m_MediaPlayerMediaChangedDelegate();
      }
    }
    public void MediaPlayerTitleChanged(int a) {
      if (m_MediaPlayerTitleChangedDelegate != null) {
        m_MediaPlayerTitleChangedDelegate(a);
      }
    }
    public void MediaPlayerLengthChanged(int a) {
      if (m_MediaPlayerLengthChangedDelegate != null) {
        m_MediaPlayerLengthChangedDelegate(a);
      }
    }
    /// <summary>
    /// No code in this class reads or changes this value after the constructor sets it to 0. It is
    /// public so the code that owns the sink can store a value here.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// Being internal, the constructor can only be called by code in the same assembly.
    /// </summary>
    internal DVLCEvents_SinkHelper() {
      m_dwCookie = 0;

      // With every handler null, each callback is a no-op until outside code assigns the fields.
      m_MediaPlayerNothingSpecialDelegate = null;
      m_MediaPlayerOpeningDelegate = null;
      m_MediaPlayerBufferingDelegate = null;
      m_MediaPlayerPlayingDelegate = null;
      m_MediaPlayerPausedDelegate = null;
      m_MediaPlayerForwardDelegate = null;
      m_MediaPlayerBackwardDelegate = null;
      m_MediaPlayerEncounteredErrorDelegate = null;
      m_MediaPlayerEndReachedDelegate = null;
      m_MediaPlayerStoppedDelegate = null;
      m_MediaPlayerTimeChangedDelegate = null;
      m_MediaPlayerPositionChangedDelegate = null;
      m_MediaPlayerSeekableChangedDelegate = null;
      m_MediaPlayerPausableChangedDelegate = null;
      m_MediaPlayerMediaChangedDelegate = null;
      m_MediaPlayerTitleChangedDelegate = null;
      m_MediaPlayerLengthChangedDelegate = null;
    }
  }
}
