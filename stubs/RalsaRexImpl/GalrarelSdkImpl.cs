// Stand-in for the video SDK engine (TorreVio.GalrarelSdkImpl in RalsaRexImpl.dll) that 035's
// GalrarelSdk loads by reflection, written for this project: the recorder is not rebuilt. The control
// center holds no recorders or archives; its requestor answers each image request with a generated
// frame (colour bars with the request's time stamp, at the requested resolution). No network.
using System;
using System.Collections.Generic;
using System.Drawing;
using ImageFormat = System.Drawing.Imaging.ImageFormat;
using System.IO;
using System.Net;
using System.Threading;

namespace TorreVio
{
    public class GalrarelSdkImpl
    {
        private static readonly GalrarelSdkImpl instance = new GalrarelSdkImpl();

        public static GalrarelSdkImpl Instance { get { return instance; } }

        public IGalrarelControlCenter CreateInstance(SdkInitParams @params)
        {
            return new ControlCenter();
        }

        public AvgError Shutdown()
        {
            return AvgError.Success;
        }
    }

    internal class ControlCenter : IGalrarelControlCenter
    {
        public event UuidHandler NvrListAdd;
        public event Uuid2Handler FileArchiveListAdd;

        public int DefaultNvrPortNumber { get { return 0; } }
        public bool HasNvrs { get { return false; } }
        public AvgError AddNvr(string hostname, int port) { return AvgError.NvrNotFound; }
        public AvgError AddNvr(IPEndPoint endPoint) { return AvgError.NvrNotFound; }
        public IAsyncResult BeginAddNvr(string hostname, int port, AsyncCallback asyncCallback, object asyncState) { throw new NotSupportedException(); }
        public IAsyncResult BeginAddNvr(IPEndPoint endPoint, AsyncCallback asyncCallback, object asyncState) { throw new NotSupportedException(); }
        public AvgError EndAddNvr(IAsyncResult asyncResult) { return AvgError.NvrNotFound; }
        public AvgError RemoveNvr(string nvrUuid) { return AvgError.NotFound; }
        public INvr GetNvr(string nvrUuid) { return null; }
        public INvr GetNvr(IPAddress address) { return null; }
        public List<INvr> Nvrs { get { return new List<INvr>(); } }
        public bool HasFileArchives { get { return false; } }
        public IFileArchive GetFileArchive(string dataStoreUuid) { return null; }
        public List<IFileArchive> FileArchives { get { return new List<IFileArchive>(); } }
        public IStreamGroup CreateStreamGroup(PlaybackMode playbackMode) { return null; }
        public AvgError CreateStreamWindow(IEntityCamera camera, IStreamGroup streamGroup, out IStreamWindow stream) { stream = null; return AvgError.NotFound; }
        public AvgError CreateStreamCallback(IEntityCamera camera, IStreamGroup streamGroup, MediaCoding streamFrameType, out IStreamCallback stream) { stream = null; return AvgError.NotFound; }
        public AvgError CreateExport(ExportParams exportParams, IEntityCamera camera, DateTime startTime, DateTime endTime, string outputName, out IExport exportInf) { exportInf = null; return AvgError.NotFound; }
        public IRequestor CreateRequestor() { return new Requestor(); }
        public IEventStreamer CreateEventStreamer() { return null; }
        public IBackup CreateBackup(string nvrUuid, List<string> deviceIds, DateTime startTime, DateTime endTime, bool bDeleteOldest) { return null; }
        public AvgError OpenFileArchive(string backupFile, out string dataStoreUuid) { dataStoreUuid = null; return AvgError.FileOpenError; }
        public void CloseAllFileArchives() { }
        public AvgError QueryContinue(string queryContinuableSerialized, out IQueryContinuable pContinuableQuery) { pContinuableQuery = null; return AvgError.NotFound; }
        public ulong SystemLimitedRxDataRate { get; set; }
        public ImageQuality DecompressionBias { get; set; }
        public bool Deinterlacing { get; set; }
        public bool Monochrome { get; set; }
        public float GlobalAudioVolume { get; set; }
        public void Dispose() { }
    }

    /// <summary>Answers an image request on a worker thread with a generated frame.</summary>
    internal class Requestor : IRequestor
    {
        private int outstanding;

        public event RequestResultFrameHandler ResultFrameReceived;

        public bool IsBusy { get { return outstanding > 0; } }
        public uint OutstandingImageCount { get { return (uint)outstanding; } }

        public void Query(uint requestId, RequestParams @params)
        {
            Interlocked.Increment(ref outstanding);
            Size size = @params.Resolution.Width > 0 && @params.Resolution.Height > 0 ? @params.Resolution : new Size(640, 480);
            DateTime time = @params.Live ? DateTime.UtcNow : @params.Timestamp;
            string deviceId = @params.DeviceId;
            // The answer comes back later on the requesting thread's context (the UI thread of a form).
            SynchronizationContext context = SynchronizationContext.Current;
            SendOrPostCallback answer = _ =>
            {
                GeneratedFrame frame = new GeneratedFrame(size, time, deviceId);
                Interlocked.Decrement(ref outstanding);
                RequestResultFrameHandler handler = ResultFrameReceived;
                if (handler != null) handler(requestId, AvgError.Success, frame);
                else frame.Dispose();
            };
            if (context != null) context.Post(answer, null);
            else ThreadPool.QueueUserWorkItem(_ => answer(null));
        }

        public void Dispose() { }
    }

    internal class GeneratedFrame : IFrameImageRaw
    {
        private Bitmap bitmap;

        public GeneratedFrame(Size size, DateTime time, string deviceId)
        {
            Timestamp = time;
            bitmap = new Bitmap(size.Width, size.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Color[] bars = { Color.White, Color.Yellow, Color.Cyan, Color.Lime, Color.Magenta, Color.Red, Color.Blue };
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                int w = Math.Max(1, size.Width / bars.Length);
                for (int i = 0; i < bars.Length; i++)
                    using (Brush b = new SolidBrush(bars[i])) g.FillRectangle(b, i * w, 0, w, size.Height);
                g.DrawString((deviceId ?? "") + " " + time.ToString("yyyy-MM-dd HH:mm:ss") + " UTC",
                    SystemFonts.DefaultFont, Brushes.Black, 4, size.Height - 20);
            }
        }

        public MediaCoding Type { get { return MediaCoding.Raw; } }
        public DateTime Timestamp { get; private set; }
        public TimeSpan ExposureTime { get { return TimeSpan.Zero; } }
        public Size Size { get { return bitmap.Size; } }
        public RectangleF SourceRoiF { get { return new RectangleF(PointF.Empty, bitmap.Size); } }
        public Rectangle SourceRoi { get { return new Rectangle(Point.Empty, bitmap.Size); } }
        public Size SourceSize { get { return bitmap.Size; } }
        public PixelFormat DefaultPixelFormat { get { return PixelFormat.RGB24; } }

        public Bitmap GetBitmap() { return new Bitmap(bitmap); }

        public byte[] GetAsArray() { return GetAsArray(DefaultPixelFormat, 0); }
        public Stream GetAsStream() { return new MemoryStream(GetAsArray()); }
        public Stream GetAsStream(PixelFormat format, ushort stride) { return new MemoryStream(GetAsArray(format, stride)); }

        public byte[] GetAsArray(PixelFormat format, ushort stride)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Bmp);
                return stream.ToArray();
            }
        }

        public void Dispose()
        {
            if (bitmap != null) bitmap.Dispose();
            bitmap = null;
        }
    }
}
