namespace AXVLC {
  public delegate void DVLCEvents_MediaPlayerNothingSpecialEventHandler();
  public delegate void DVLCEvents_MediaPlayerOpeningEventHandler();
  public delegate void DVLCEvents_MediaPlayerBufferingEventHandler(int a);
  public delegate void DVLCEvents_MediaPlayerPlayingEventHandler();
  public delegate void DVLCEvents_MediaPlayerPausedEventHandler();
  public delegate void DVLCEvents_MediaPlayerForwardEventHandler();
  public delegate void DVLCEvents_MediaPlayerBackwardEventHandler();
  public delegate void DVLCEvents_MediaPlayerEncounteredErrorEventHandler();
  public delegate void DVLCEvents_MediaPlayerEndReachedEventHandler();
  public delegate void DVLCEvents_MediaPlayerStoppedEventHandler();
  public delegate void DVLCEvents_MediaPlayerTimeChangedEventHandler(int a);
  public delegate void DVLCEvents_MediaPlayerPositionChangedEventHandler(System.Single a);
  public delegate void DVLCEvents_MediaPlayerSeekableChangedEventHandler(bool a);
  public delegate void DVLCEvents_MediaPlayerPausableChangedEventHandler(bool a);
  public delegate void DVLCEvents_MediaPlayerMediaChangedEventHandler();
  public delegate void DVLCEvents_MediaPlayerTitleChangedEventHandler(int a);
  public delegate void DVLCEvents_MediaPlayerLengthChangedEventHandler(int a);

  public interface DVLCEvents {
    void MediaPlayerNothingSpecial();
    void MediaPlayerOpening();
    void MediaPlayerBuffering(int a);
    void MediaPlayerPlaying();
    void MediaPlayerPaused();
    void MediaPlayerForward();
    void MediaPlayerBackward();
    void MediaPlayerEncounteredError();
    void MediaPlayerEndReached();
    void MediaPlayerStopped();
    void MediaPlayerTimeChanged(int a);
    void MediaPlayerPositionChanged(System.Single a);
    void MediaPlayerSeekableChanged(bool a);
    void MediaPlayerPausableChanged(bool a);
    void MediaPlayerMediaChanged();
    void MediaPlayerTitleChanged(int a);
    void MediaPlayerLengthChanged(int a);
  }
}
