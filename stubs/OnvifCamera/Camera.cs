// Stand-in for an ONVIF network camera (a device), written for this project: an HTTP listener on
// 127.0.0.1 that answers the SOAP 1.2 calls 029's viewer makes — device information and services,
// media profiles, stream and snapshot addresses, PTZ continuous moves and stop, imaging settings,
// options, focus moves and status — after checking the WS-Security user name token (password digest)
// of each call; a wrong user or digest is answered with the NotAuthorized fault (HTTP 500: Mono's WCF
// client reads a fault from a 500 answer only). The snapshot address
// gives a JPEG picture of the camera's state, behind HTTP basic authentication. No video is streamed.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace OnvifCamera
{
    public class Camera
    {
        const string Soap = "http://www.w3.org/2003/05/soap-envelope";
        const string Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        const string Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        const string Tds = "http://www.onvif.org/ver10/device/wsdl";
        const string Trt = "http://www.onvif.org/ver10/media/wsdl";
        const string Tptz = "http://www.onvif.org/ver20/ptz/wsdl";
        const string Timg = "http://www.onvif.org/ver20/imaging/wsdl";

        readonly string user;
        readonly string password;
        readonly object sync = new object();
        HttpListener listener;
        Thread thread;

        public Camera(string user, string password)
        {
            this.user = user;
            this.password = password;
        }

        public int Port { get; private set; }

        // The camera's state, as the calls leave it.
        public float PanVelocity { get; private set; }
        public float TiltVelocity { get; private set; }
        public float ZoomVelocity { get; private set; }
        public bool Moving { get; private set; }
        public int StopCount { get; private set; }
        public float FocusPosition { get; private set; } = 0.5f;
        public float Iris { get; private set; } = -5f;
        public string ExposureMode { get; private set; } = "AUTO";
        public int RefusedCount { get; private set; }
        public const float MinIris = -10f, MaxIris = 0f;

        /// <summary>Starts listening on 127.0.0.1 at the port; 0 takes a free one.</summary>
        public void Start(int port)
        {
            if (port == 0)
            {
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
            }
            Port = port;
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true, Name = "ONVIF camera" };
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception ex) { Console.Error.WriteLine(ex); }
                finally { context.Response.Close(); }
            }
        }

        void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            if (path.StartsWith("/snapshot/"))
            {
                Snapshot(context);
                return;
            }
            string text = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            XDocument request = XDocument.Parse(text);
            XElement body = request.Root.Element(XName.Get("Body", Soap));
            XElement call = body.Elements().First();
            string reply;
            int status = 200;
            Console.WriteLine(call.Name.LocalName);
            lock (sync)
            {
                if (!Authorized(request.Root.Element(XName.Get("Header", Soap))))
                {
                    RefusedCount++;
                    status = 500;
                    reply = Fault("ter:NotAuthorized", "Sender not authorized");
                }
                else
                {
                    reply = Call(call);
                    if (reply == null)
                    {
                        status = 500;
                        reply = Fault("ter:ActionNotSupported", "Optional action not implemented: " + call.Name.LocalName);
                    }
                }
            }
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"UTF-8\"?><s:Envelope xmlns:s=\"" + Soap
                + "\" xmlns:tt=\"http://www.onvif.org/ver10/schema\" xmlns:tds=\"" + Tds + "\" xmlns:trt=\"" + Trt + "\" xmlns:tptz=\"" + Tptz
                + "\" xmlns:timg=\"" + Timg + "\" xmlns:ter=\"http://www.onvif.org/ver10/error\"><s:Body>" + reply + "</s:Body></s:Envelope>");
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/soap+xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>The user name token must name the camera's user and carry the digest of its password.</summary>
        bool Authorized(XElement header)
        {
            XElement token = header == null ? null : header.Descendants(XName.Get("UsernameToken", Wsse)).FirstOrDefault();
            if (token == null)
                return false;
            string name = (string)token.Element(XName.Get("Username", Wsse));
            string digest = (string)token.Element(XName.Get("Password", Wsse));
            string nonce = (string)token.Element(XName.Get("Nonce", Wsse));
            string created = (string)token.Element(XName.Get("Created", Wsu));
            if (name != user || digest == null || nonce == null || created == null)
                return false;
            byte[] n = Convert.FromBase64String(nonce);
            byte[] rest = Encoding.UTF8.GetBytes(created + password);
            using (SHA1 sha = SHA1.Create())
                return Convert.ToBase64String(sha.ComputeHash(n.Concat(rest).ToArray())) == digest;
        }

        static string Fault(string subcode, string reason)
        {
            return "<s:Fault xmlns:ter=\"http://www.onvif.org/ver10/error\"><s:Code><s:Value>s:Sender</s:Value><s:Subcode><s:Value>" + subcode + "</s:Value></s:Subcode></s:Code>"
                + "<s:Reason><s:Text xml:lang=\"en\">" + reason + "</s:Text></s:Reason></s:Fault>";
        }

        static float Attr(XElement e, string name)
        {
            XAttribute a = e == null ? null : e.Attribute(name);
            return a == null ? 0 : float.Parse(a.Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        static string F(float value)
        {
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        static XElement Find(XElement e, string localName)
        {
            return e.Descendants().FirstOrDefault(d => d.Name.LocalName == localName);
        }

        string Address(string service)
        {
            return "http://127.0.0.1:" + Port + "/onvif/" + service;
        }

        string Call(XElement call)
        {
            switch (call.Name.LocalName)
            {
                case "GetDeviceInformation":
                    return "<tds:GetDeviceInformationResponse><tds:Manufacturer>Stand-in</tds:Manufacturer><tds:Model>ONVIF camera</tds:Model>"
                        + "<tds:FirmwareVersion>1.0</tds:FirmwareVersion><tds:SerialNumber>SN-0001</tds:SerialNumber><tds:HardwareId>HW-1</tds:HardwareId></tds:GetDeviceInformationResponse>";
                case "GetServices":
                    return "<tds:GetServicesResponse>" + Service(Tds, "device_service") + Service(Trt, "media_service")
                        + Service(Tptz, "ptz_service") + Service(Timg, "imaging_service") + "</tds:GetServicesResponse>";
                case "GetProfiles":
                    return "<trt:GetProfilesResponse>" + Profile("Profile_1", "MainStream") + Profile("Profile_2", "SubStream") + "</trt:GetProfilesResponse>";
                case "GetStreamUri":
                    return "<trt:GetStreamUriResponse><trt:MediaUri><tt:Uri>rtsp://127.0.0.1:554/" + (string)Find(call, "ProfileToken")
                        + "</tt:Uri><tt:InvalidAfterConnect>false</tt:InvalidAfterConnect><tt:InvalidAfterReboot>false</tt:InvalidAfterReboot><tt:Timeout>PT0S</tt:Timeout></trt:MediaUri></trt:GetStreamUriResponse>";
                case "GetSnapshotUri":
                    return "<trt:GetSnapshotUriResponse><trt:MediaUri><tt:Uri>http://127.0.0.1:" + Port + "/snapshot/" + (string)Find(call, "ProfileToken")
                        + ".jpg</tt:Uri><tt:InvalidAfterConnect>false</tt:InvalidAfterConnect><tt:InvalidAfterReboot>false</tt:InvalidAfterReboot><tt:Timeout>PT0S</tt:Timeout></trt:MediaUri></trt:GetSnapshotUriResponse>";
                case "GetConfigurationOptions":
                    return "<tptz:GetConfigurationOptionsResponse><tptz:PTZConfigurationOptions><tt:Spaces><tt:ContinuousPanTiltVelocitySpace><tt:URI>http://www.onvif.org/ver10/tptz/PanTiltSpaces/VelocityGenericSpace</tt:URI>"
                        + "<tt:XRange><tt:Min>-1</tt:Min><tt:Max>1</tt:Max></tt:XRange><tt:YRange><tt:Min>-1</tt:Min><tt:Max>1</tt:Max></tt:YRange></tt:ContinuousPanTiltVelocitySpace></tt:Spaces>"
                        + "<tt:PTZTimeout><tt:Min>PT1S</tt:Min><tt:Max>PT60S</tt:Max></tt:PTZTimeout></tptz:PTZConfigurationOptions></tptz:GetConfigurationOptionsResponse>";
                case "ContinuousMove":
                    {
                        XElement panTilt = Find(call, "PanTilt"), zoom = Find(call, "Zoom");
                        PanVelocity = Attr(panTilt, "x");
                        TiltVelocity = Attr(panTilt, "y");
                        ZoomVelocity = Attr(zoom, "x");
                        Moving = true;
                        return "<tptz:ContinuousMoveResponse/>";
                    }
                case "Stop":
                    if (call.Name.NamespaceName == Tptz)
                    {
                        PanVelocity = TiltVelocity = ZoomVelocity = 0;
                        Moving = false;
                        StopCount++;
                        return "<tptz:StopResponse/>";
                    }
                    return null;
                case "GetImagingSettings":
                    return "<timg:GetImagingSettingsResponse><timg:ImagingSettings><tt:Brightness>50</tt:Brightness><tt:Exposure><tt:Mode>" + ExposureMode
                        + "</tt:Mode><tt:Iris>" + F(Iris) + "</tt:Iris></tt:Exposure></timg:ImagingSettings></timg:GetImagingSettingsResponse>";
                case "GetOptions":
                    return "<timg:GetOptionsResponse><timg:ImagingOptions><tt:Exposure><tt:Iris><tt:Min>" + F(MinIris)
                        + "</tt:Min><tt:Max>" + F(MaxIris) + "</tt:Max></tt:Iris></tt:Exposure></timg:ImagingOptions></timg:GetOptionsResponse>";
                case "SetImagingSettings":
                    {
                        XElement exposure = Find(call, "Exposure");
                        XElement iris = exposure == null ? null : Find(exposure, "Iris");
                        XElement mode = exposure == null ? null : Find(exposure, "Mode");
                        if (mode != null)
                            ExposureMode = mode.Value;
                        if (iris != null)
                            Iris = Math.Max(MinIris, Math.Min(MaxIris, float.Parse(iris.Value, System.Globalization.CultureInfo.InvariantCulture)));
                        return "<timg:SetImagingSettingsResponse/>";
                    }
                case "Move":
                    {
                        XElement distance = Find(call, "Distance");
                        if (distance != null)
                            FocusPosition = Math.Max(0, Math.Min(1, FocusPosition + float.Parse(distance.Value, System.Globalization.CultureInfo.InvariantCulture)));
                        return "<timg:MoveResponse/>";
                    }
                case "GetStatus":
                    if (call.Name.NamespaceName == Timg)
                        return "<timg:GetStatusResponse><timg:Status><tt:FocusStatus20><tt:Position>" + F(FocusPosition)
                            + "</tt:Position><tt:MoveStatus>IDLE</tt:MoveStatus></tt:FocusStatus20></timg:Status></timg:GetStatusResponse>";
                    return null;
                default:
                    return null;
            }
        }

        string Service(string ns, string path)
        {
            return "<tds:Service><tds:Namespace>" + ns + "</tds:Namespace><tds:XAddr>" + Address(path)
                + "</tds:XAddr><tds:Version><tt:Major>2</tt:Major><tt:Minor>0</tt:Minor></tds:Version></tds:Service>";
        }

        static string Profile(string token, string name)
        {
            return "<trt:Profiles token=\"" + token + "\" fixed=\"true\"><tt:Name>" + name + "</tt:Name>"
                + "<tt:VideoSourceConfiguration token=\"VideoSourceConfig_1\"><tt:Name>VideoSource</tt:Name><tt:UseCount>2</tt:UseCount><tt:SourceToken>VideoSource_1</tt:SourceToken>"
                + "<tt:Bounds x=\"0\" y=\"0\" width=\"1920\" height=\"1080\"/></tt:VideoSourceConfiguration>"
                + "<tt:PTZConfiguration token=\"PTZConfig_1\"><tt:Name>PTZ</tt:Name><tt:UseCount>2</tt:UseCount><tt:NodeToken>PTZNode_1</tt:NodeToken></tt:PTZConfiguration></trt:Profiles>";
        }

        /// <summary>A JPEG picture of the camera's state, for the camera's user only (HTTP basic).</summary>
        void Snapshot(HttpListenerContext context)
        {
            string expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
            if (context.Request.Headers["Authorization"] != expected)
            {
                context.Response.StatusCode = 401;
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"ONVIF camera\"");
                return;
            }
            using (Bitmap picture = new Bitmap(320, 240))
            using (Graphics g = Graphics.FromImage(picture))
            using (MemoryStream jpeg = new MemoryStream())
            {
                g.Clear(Color.DarkSlateGray);
                lock (sync)
                    g.DrawString(context.Request.Url.AbsolutePath + "\nfocus " + F(FocusPosition) + "\niris " + F(Iris), SystemFonts.DefaultFont, Brushes.White, 10, 10);
                picture.Save(jpeg, ImageFormat.Jpeg);
                context.Response.ContentType = "image/jpeg";
                context.Response.OutputStream.Write(jpeg.ToArray(), 0, (int)jpeg.Length);
            }
        }
    }
}
