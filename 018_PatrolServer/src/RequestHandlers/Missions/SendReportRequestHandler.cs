/*
 * Receives a guard's report on an alarm mission, with an optional attached file. Report values
 * come from the query string, and the guard and mission are looked up by userid and missionid. A
 * report row is saved and committed before any file is handled, so a failed upload still leaves
 * the report in the database. For a multipart/form-data request, SaveFile cuts the first part's
 * data out of the body and writes it to a file named from guard, mission and receive time, which
 * is then passed to FileStorage under the new report id. Upload errors are appended to the error
 * log file and answered with 500; success answers 200 with the report id.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using DevExpress.Xpo;
using FileStorageDatabase;
using QuariNex.XpoData.Elnenix;

namespace PatrolServer.RequestHandlers.Missions
{
    class SendReportRequestHandler : HttpRequestHandler
    {
        public const string REQUEST_URL = "/MCB/Mission/SendMissionReport";
        private string reportAttachementPath;
        private string errorPath;

        public SendReportRequestHandler(string reportAttachementPath, string errorPath) {
            this.reportAttachementPath = reportAttachementPath;
            this.errorPath = errorPath;
        }

        /// <summary>
        /// The report's values come in the query string (userid, missionid, reportnotes,
        /// timegenerated, fileextention); the body, when it is multipart/form-data, holds the file.
        /// </summary>
        public void HandleRequest(HttpListenerContext context) {
            NameValueCollection query = context.Request.QueryString;
            using (UnitOfWork uow = new UnitOfWork()) {
                // long.Parse throws if userid or missionid is absent or not a number, and that
                // exception leaves this method.
                xpoGuard guard = uow.GetObjectByKey<xpoGuard>(long.Parse(query["userid"]));
                xpoGuardAlarmMission mission = uow.GetObjectByKey<xpoGuardAlarmMission>(long.Parse(query["missionid"]));
                if (guard == null || mission == null) {
                    HttpResourceLocator.Reply(context, HttpStatusCode.NotFound);
                    return;
                }
                // One timestamp serves as the receive time, the default generated time, the file
                // name and the error log entry.
                DateTime now = DateTime.Now;
                string boundary = GetBoundary(context.Request.ContentType);
                // haveAttachement depends only on the content type: it is true whenever a boundary
                // is found, before the file has been saved.
                xpoGuardAlarmReport report = new xpoGuardAlarmReport(uow) {
                    reportnotes = query["reportnotes"],
                    AlarmMission = mission,
                    Guard = guard,
                    timegenerated = query["timegenerated"] == null ? now : DateTime.Parse(query["timegenerated"], CultureInfo.InvariantCulture),
                    timereceived = now,
                    haveAttachement = boundary != null
                };
                uow.CommitChanges();

                if (boundary != null) {
                    string path = getFilePath(guard, mission, now);
                    try {
                        SaveFile(context.Request.ContentEncoding, boundary, context.Request.InputStream, path);
                        using (FileStream fs = File.OpenRead(path))
                            FileStorage.saveGuardReportAttachement(Path.GetFileName(path), query["fileextention"], report.reportid, fs);
                    } catch (Exception ex) {
                        // The report is already committed at this point, so its id can go into the
                        // single log line along with the time and the exception.
                        File.AppendAllText(errorPath, string.Format("{0:u} report {1}: {2}{3}", now, report.reportid, ex, Environment.NewLine));
                        HttpResourceLocator.Reply(context, HttpStatusCode.InternalServerError);
                        return;
                    }
                }
                HttpResourceLocator.Reply(context, HttpStatusCode.OK, new { report.reportid });
            }
        }

        private string getFilePath(xpoGuard guard, xpoGuardAlarmMission mission, DateTime dt) {
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(reportAttachementPath);
            // Guard 12 and mission 345 give 12_345_ followed by the 17-digit time from year to
            // milliseconds; no extension is added.
            return Path.Combine(reportAttachementPath, string.Format("{0}_{1}_{2:yyyyMMddHHmmssfff}", guard.userid, mission.missionid, dt));
        }

        private static void SaveFile(Encoding enc, string boundary, Stream input, string targetPath) {
            // The whole request body is buffered in memory before it is searched.
            MemoryStream body = new MemoryStream();
            input.CopyTo(body);
            byte[] buffer = body.ToArray();
            // the part's headers end with an empty line; its data ends before the next boundary
            int start = IndexOf(buffer, buffer.Length, GetBytes("\r\n\r\n"));
            // The header end is searched as ASCII and the boundary in the request encoding. Both
            // searches start at byte 0, so only the first part, up to the first line break
            // followed by the boundary, is saved.
            int end = IndexOf(buffer, buffer.Length, enc.GetBytes("\r\n--" + boundary));
            // Rejects a body where either marker is missing, or where the closing boundary comes
            // before the part's data starts.
            if (start < 0 || end < start + 4)
                throw new InvalidDataException("no file part in the multipart body");
            // If the blank line starts at byte 100 and the closing boundary at byte 1100, bytes
            // 104 to 1099 are written, which is 996 bytes.
            using (FileStream output = new FileStream(targetPath, FileMode.Create, FileAccess.Write))
                output.Write(buffer, start + 4, end - start - 4);
        }

        private static string GetBoundary(string ctype) {
            // A null or non-multipart content type means the request carries no attachment.
            if (ctype == null || !ctype.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase))
                return null;
            int i = ctype.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            // For multipart/form-data; boundary="abc"; charset=utf-8 this returns abc: the text
            // after boundary= is cut at the next semicolon and stripped of quotes and spaces.
            return i < 0 ? null : ctype.Substring(i + "boundary=".Length).Split(';')[0].Trim('"', ' ');
        }

        private static int IndexOf(byte[] buffer, int len, byte[] boundaryBytes) {
            // Compares byte by byte at each start position and returns the first match or -1; it
            // also returns -1 at once when the pattern is longer than len.
            for (int i = 0; i <= len - boundaryBytes.Length; i++) {
                int j = 0;
                while (j < boundaryBytes.Length && buffer[i + j] == boundaryBytes[j])
                    j++;
                if (j == boundaryBytes.Length)
                    return i;
            }
            return -1;
        }

        private static byte[] GetBytes(string str) {
            return Encoding.ASCII.GetBytes(str);
        }

        public string GetName() {
            return REQUEST_URL;
        }
    }
}
