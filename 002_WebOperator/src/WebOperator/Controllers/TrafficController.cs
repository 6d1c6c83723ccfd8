/*
 * Serves the operator's traffic event screens and exports their events. The partial-view actions
 * render the grids and look up per-event entities and comments through TrafficModel. The export
 * actions fetch events for a date range and the signed-in operator, build one grid layout with
 * GetExportedGridSettings, and write it as PDF either into a download response or into an e-mail
 * attachment. Each export request rebuilds the layout and queries again, so the only state kept
 * between calls is the signatureImage field read by the report header handler.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Security;
using System.Data.SqlClient;
using WebOperator.Models;
using System.Web.UI.WebControls;
using System.Collections;
using System.Collections.Generic;
using DevExpress.Web.Mvc;
using DevExpress.Xpo;
using WebOperator.Session;
using DevExpress.Web.ASPxScheduler;
using DevExpress.XtraScheduler;
using DevExpress.Web;
using EASendMail;
using System.Net.Mail;
using System.Net.Mime;
using System.Drawing.Printing;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using System.Drawing;

namespace WebOperator.Controllers
{
    /// <summary>
    /// Every action here requires an authenticated user, because the event queries are keyed by the
    /// signed-in principal's operator number.
    /// </summary>
    [Authorize]
    public class TrafficController : OperatorController
    {
        /// <summary>
        /// Image drawn at the top right of the report header by CreateReportHeaderArea when it is
        /// not null; the header text then starts below its height.
        /// </summary>
        private System.Drawing.Image signatureImage;

        public ActionResult TrafficPartial()
        {
            return PartialView("TrafficPartial");
        }

        public ActionResult EventsPartial()
        {
            return PartialView("EventsPartial");
        }

        public ActionResult AdditionalTrafficInfoPartial(long? eventid)
        {
            // The entities reach the view through ViewData instead of as the view model.
            ViewData["TrafficEntities"] = TrafficModel.GetAdditionalEntities(eventid);
            return PartialView("AdditionalTrafficInfoPartial");
        }

        public ActionResult EventCommentsGridPartial(long? eventid)
        {
            ViewData["EventId"] = eventid;
            return PartialView("EventCommentsGridPartial", TrafficModel.GetComments(eventid));
        }

        public ActionResult ExportTrafficPartial()
        {
            // Covers today from midnight to the next midnight, for example at 14:30 from is today
            // 00:00 and to is tomorrow 00:00.
            DateTime from = DateTime.Now.Date;
            DateTime to = DateTime.Now.Date.AddDays(1);
            // The arguments match those of a non-All export in ExportTrafficToPdf, so this preview
            // lists the same events that export would write.
            var models = TrafficModel.GetEvents(from, to, null, GetPrincipal().OperatorId, null, true);
            ViewData["EventList"] = models;
            return PartialView("ExportTrafficPartial");
        }

        /// <summary>
        /// Builds the grid layout that both PDF exports use; the first argument of each Columns.Add
        /// is the EventModel field name and the second is its printed caption.
        /// </summary>
        private static GridViewSettings GetExportedGridSettings(object dataSource)
        {
            var settings = new GridViewSettings();
            // This name matches the GridViewID set in ExportToSpreadSheet.
            settings.Name = "exportGrid";

            settings.Columns.Add("partitionname", "Site name");
            settings.Columns.Add("receptiontime", "Time");
            settings.Columns.Add("type", "Type");
            settings.Columns.Add("SourcePlateNumber", "Plate number");
            settings.Columns.Add("Sign", "Sign");
            settings.Columns.Add("SourceGeoRegion", "Region");
            settings.Columns.Add("source", "Device");
            settings.Columns.Add("description", "Description");
            settings.Columns.Add("zone", "Location");
            settings.Columns.Add("GPSPosDT_Str", "GPS Time");
            settings.Columns.Add("GPSLongLat", "Position");
            settings.Columns.Add("SpeedAvgKmPh", "Speed");
            settings.Columns.Add("SpeedLimitKmPh", "Speed limit");
            settings.Columns.Add("FactName", "Facility");
            settings.Columns.Add("ImageFormat", "Image format");
            settings.Columns.Add("Lane", "Lane");
            settings.Columns.Add("LaneSpeedLimitKmPh", "Lane speed limit");
            settings.Columns.Add("PlateOwner", "Plate owner");
            settings.Columns.Add("ProhibitingSignVisibility", "Sign visibility");

            settings.Width = Unit.Percentage(100);
            // With ShowAllRecords and an unbounded page size, every row goes into the export
            // instead of only the first page.
            settings.SettingsPager.PageSize = int.MaxValue;
            settings.SettingsPager.Mode = GridViewPagerMode.ShowAllRecords;

            // Rewrites only the printed text per column while the underlying values stay as they
            // are; columns not matched below keep their default text.
            settings.CustomColumnDisplayText = (sender, e) =>
            {
                // A null value prints as a dash in every column, before any field-specific
                // conversion runs.
                if (e.Value == null)
                {
                    e.DisplayText = "-";
                    return;
                }
                if (e.Column.FieldName == "receptiontime")
                {
                    DateTime v = Convert.ToDateTime(e.Value);
                    e.DisplayText = v.ToString("dd.MM.yyyy HH:mm");
                }
                else if (e.Column.FieldName == "ProhibitingSignVisibility")
                {
                    int v = Convert.ToInt32(e.Value);
                    // Maps the visibility code to text: 3 prints empty, 0 prints visible, 1 prints
                    // covered, and any other value, such as 2, prints partly visible.
                    if (v == 3)
                        e.DisplayText = string.Empty;
                    else if (v == 0)
                        e.DisplayText = "visible";
                    else if (v == 1)
                        e.DisplayText = "covered";
                    else
                        e.DisplayText = "partly visible";
                }
                else if (e.Column.FieldName == "GPSLongLat")
                {
                    // The stored value is scaled down by one million, for example 45123456 prints
                    // as 45.123456.
                    double v = Convert.ToInt32(e.Value);
                    e.DisplayText = (v / 1000000).ToString();
                }
                else if (e.Column.FieldName == "LaneSpeedLimitKmPh")
                {
                    int v = Convert.ToInt32(e.Value);
                    // 999 prints as a dash, and any other limit prints as its number.
                    e.DisplayText = v == 999 ? "-" : v.ToString();
                }
                else if (e.Column.FieldName == "GPSPosDT_Str")
                {
                    DateTime v = Convert.ToDateTime(e.Value);
                    e.DisplayText = v.ToString("dd.MM.yyyy HH:mm");
                }
            };

            return settings;
        }

        /// <summary>
        /// Only the PDF target produces a file here; for any other exportto value the action
        /// returns null.
        /// </summary>
        public ActionResult ExportTrafficToPdf([ModelBinder(typeof(DevExpressEditorsBinder))] ExportTrafficModel model)
        {
            DateTime from, to;
            // Any type other than All exports today. All takes the five days ending at today's
            // midnight, for example on the 10th from is the 5th 00:00 and to is the 10th 00:00.
            if (model.ExportType != ExportType.All)
            {
                from = DateTime.Now.Date;
                to = DateTime.Now.Date.AddDays(1);
            }
            else
            {
                from = DateTime.Now.Date.AddDays(-5);
                to = DateTime.Now.Date;
            }
            var events = TrafficModel.GetEvents(from, to, null, GetPrincipal().OperatorId, null, true);
            var gridSettings = GetExportedGridSettings(events);
            // Defaults to an empty array when no signature bytes came with the model, so pic is
            // never null.
            byte[] pic = new byte[0];
            if (model.SignatureFileBytes != null)
                pic = model.SignatureFileBytes;
            switch (model.exportto)
            {
                case ExportTrafficModel.tExportTo.PDF:
                    return GetExportedToPdfActionResult(gridSettings, events, pic);
            }
            return null;
        }

        private FileStreamResult GetExportedToPdfActionResult(GridViewSettings gridSettings, IEnumerable<EventModel> events, byte[] pic)
        {
            // The PDF is rendered into a temporary buffer and then copied to a second stream that
            // outlives the using block; the FileStreamResult disposes that second stream after
            // sending it.
            using (var ms = new MemoryStream())
            {
                ExportToPdf(gridSettings, events, pic, ms);
                byte[] Content = ms.ToArray();
                MemoryStream Stream = new MemoryStream();
                Stream.Write(Content, 0, Content.Length);
                // Rewinds the stream so the response is written from the first byte.
                Stream.Position = 0;
                return new FileStreamResult(Stream, "application/pdf");
            }
        }

        /// <summary>
        /// Callers rewind or copy the stream afterwards, as GetExportedToPdfActionResult and
        /// ExportTrafficToEmail do.
        /// </summary>
        private void ExportToPdf(GridViewSettings gridSettings, IEnumerable<EventModel> events, byte[] picFile, Stream stream)
        {
            GridViewExtension.WritePdf(gridSettings, events, stream);
        }

        /// <summary>
        /// Writes the events as XLS through an ASPxGridViewExporter, formatting cells in
        /// RenderBrick with month-first dates instead of the day-first format of the PDF grid.
        /// </summary>
        private void ExportToSpreadSheet(GridViewSettings gridSettings, IEnumerable<EventModel> events, byte[] picFile, Stream stream)
        {

            ASPxGridViewExporter exporter = new ASPxGridViewExporter();
            exporter.OptionsExport.ExportHiddenColumns = false;
            exporter.GridViewID = "exportGrid";
            exporter.Width = new Unit(1028);
            exporter.MaxColumnWidth = 100;
            exporter.ReportHeader = "Facilities report";
            exporter.PaperKind = PaperKind.A4;
            exporter.RenderBrick += (sender, e) =>
            {
                // Only data cells that have a column are rewritten; headers, footers and other row
                // types keep their text.
                if (e.RowType != GridViewRowType.Data) return;
                if (e.Column == null) return;
                DateTime dt;
                switch (e.Column.FieldName)
                {
                    case "receptiontime":
                        // The cast expects a DateTime in the cell, and the int casts below expect
                        // an int; null or any other type throws from the cast.
                        dt = (DateTime)e.Value;
                        e.TextValue = dt.ToString("MM/dd/yyyy HH:mm");
                        break;
                    case "ProhibitingSignVisibility":
                        int v = (int)e.Value;
                        if (v == 3)
                            e.TextValue = string.Empty;
                        else if (v == 0)
                            e.TextValue = "visible";
                        else if (v == 1)
                            e.TextValue = "covered";
                        else
                            e.TextValue = "partly visible";
                        break;
                    case "GPSLongLat":
                        double val = Convert.ToInt32(e.Value);
                        e.TextValue = (val / 1000000).ToString();
                        break;
                    case "GPSPosDT_Str":
                        dt = (DateTime)e.Value;
                        e.TextValue = dt.ToString("MM/dd/yyyy HH:mm");
                        break;
                    case "LaneSpeedLimitKmPh":
                        int speed = Convert.ToInt32(e.Value);
                        e.TextValue = speed == 999 ? "-" : speed.ToString();
                        break;
                }
            };
            // The data source is attached when the exporter binds, so the events are enumerated at
            // write time.
            exporter.DataBinding += (sender, e) => exporter.DataSource = events;
            // With picture bytes, the XLS is built in a separate buffer and copied into the target
            // stream, which is then rewound to 0 so it can be read back directly.
            if (picFile == null)
                exporter.WriteXls(stream);
            else
            {
                MemoryStream tst = new MemoryStream();
                exporter.WriteXls(tst);
                byte[] Content = tst.ToArray();
                stream.Write(Content, 0, Content.Length);
                stream.Position = 0;
            }
        }

        /// <summary>
        /// Draws the report header: the optional signatureImage at the top right, then two centred
        /// lines below it, the second ending with the operator's short user name.
        /// </summary>
        private void CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            string text = "੏೑󳊫󿟧嘩礫";
            string text2 = "控敥数Ϳ⍫恥恽ड息上░ੱ" + UserModel.GetShortUserNameById(GetPrincipal().OperatorId);
            float pageWidth = e.Graph.ClientPageSize.Width;
            float top = 0f;

            if (this.signatureImage != null)
            {
                // The image is right-aligned by starting it at page width minus image width, for
                // example 600 and 150 give x = 450.
                RectangleF imageBounds = new RectangleF(pageWidth - this.signatureImage.Width, 0f,
                    this.signatureImage.Width, this.signatureImage.Height);
                e.Graph.DrawImage(this.signatureImage, imageBounds);
                // The text starts under the image so the two do not overlap; without an image it
                // starts at 0.
                top = imageBounds.Height;
            }

            e.Graph.StringFormat = e.Graph.StringFormat.ChangeAlignment(StringAlignment.Center);
            e.Graph.Font = new Font("@󰟱󿽶󽗾󾯂󼗖", 14f, FontStyle.Bold);
            // The first line takes a 25-unit band and the second an 18-unit band directly beneath
            // it, both across the full page width.
            e.Graph.DrawString(text, Color.Black, new RectangleF(0f, top, pageWidth, 25f),
                DevExpress.XtraPrinting.BorderSide.None);
            e.Graph.Font = new Font("@󰟱󿽶󽗾󾯂󼗖", 14f, FontStyle.Regular);
            e.Graph.DrawString(text2, Color.Black, new RectangleF(0f, top + 25f, pageWidth, 18f),
                DevExpress.XtraPrinting.BorderSide.None);
        }

        private static void OnExportBrick(object sender, object e)
        {
        }

        /// <summary>
        /// Sends the events of the same range as ExportTrafficToPdf, as a PDF attachment, to the
        /// model's address through the site's SMTP server (system.net/mailSettings).
        /// </summary>
        public JsonResult ExportTrafficToEmail(ExportTrafficModel model)
        {
            // Same ranges as ExportTrafficToPdf: today for any type other than All, otherwise the
            // five days ending at today's midnight.
            DateTime from = model.ExportType != ExportType.All ? DateTime.Now.Date : DateTime.Now.Date.AddDays(-5);
            DateTime to = model.ExportType != ExportType.All ? DateTime.Now.Date.AddDays(1) : DateTime.Now.Date;
            var events = TrafficModel.GetEvents(from, to, null, GetPrincipal().OperatorId, null, true);
            var gridSettings = GetExportedGridSettings(events);
            // Never null, matching the default in ExportTrafficToPdf.
            byte[] pic = model.SignatureFileBytes ?? new byte[0];
            try
            {
                // The stream, message and client are disposed together at the end of the block,
                // after Send has read the attachment.
                using (var ms = new MemoryStream())
                using (var message = new MailMessage())
                using (var client = new SmtpClient())
                {
                    ExportToPdf(gridSettings, events, pic, ms);
                    // Rewinds the PDF buffer so the attachment reads it from the beginning.
                    ms.Position = 0;
                    // An address that cannot be parsed throws FormatException, and a null or empty
                    // one throws an ArgumentException; both are caught below and reported as error
                    // true.
                    message.To.Add(model.emailto);
                    // The subject is Traffic plus the range start in dd.MM.yyyy, and the body
                    // repeats it.
                    message.Subject = "Traffic " + from.ToString("dd.MM.yyyy");
                    message.Body = message.Subject;
                    message.Attachments.Add(new Attachment(ms, "traffic.pdf", "application/pdf"));
                    client.Send(message);
                }
            }
            catch (Exception e) when (e is SmtpException || e is FormatException || e is ArgumentException)
            {
                return Json(new
                {
                    error = true
                });
            }
            return Json(new
            {
                error = false
            });
        }
    }
}
