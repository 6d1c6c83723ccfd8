using System;
using System.IO;
using System.Net;
using System.Text;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Missions
{
    class SendReportRequestHandler : HttpRequestHandler
    {
        public const string REQUEST_URL = "/MCB/Mission/SendMissionReport";
        private string reportAttachementPath;
        private string errorPath;

        /// <summary>
        /// Both paths are stored as given, without any check. A null value is kept as null.
        /// </summary>
        public SendReportRequestHandler(string reportAttachementPath, string errorPath) {
            this.reportAttachementPath = reportAttachementPath;
            this.errorPath = errorPath;
        }

        public void HandleRequest(HttpListenerContext context) {
        }

        /// <summary>
        /// The path depends on guard, mission and time, so reports from different times do not
        /// overwrite each other.
        /// </summary>
        private string getFilePath(xpoGuard guard, xpoGuardAlarmMission mission, DateTime dt) {
            return null;
        }

        /// <summary>
        /// Reads the multipart body from input and writes the file part to targetPath.
        /// </summary>
        private static void SaveFile(Encoding enc, string boundary, Stream input, string targetPath) {
        }

        /// <summary>
        /// In multipart/form-data, the boundary is a parameter of the Content-Type header.
        /// </summary>
        private static string GetBoundary(string ctype) {
            return null;
        }

        /// <summary>
        /// Only the first len bytes count, because a read may fill only part of the buffer.
        /// </summary>
        private static int IndexOf(byte[] buffer, int len, byte[] boundaryBytes) {
            return 0;
        }

        private static byte[] GetBytes(string str) {
            return null;
        }

        public string GetName() {
            return null;
        }
    }
}
