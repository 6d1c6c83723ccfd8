using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Reports.DevXUserDesigner;
using Reports.Views;
using Xunit;

namespace Reports.Tests
{
    [Collection("reports")]
    public class StatisticsTests
    {
        private static DataTable Table(params int[] counts)
        {
            var table = new DataTable();
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Count", typeof(int));
            for (int i = 0; i < counts.Length; i++) table.Rows.Add("op" + i, counts[i]);
            return table;
        }

        [Fact]
        public void TheOperatorStatisticCountsTheSelectedOperatorsTransactions()
        {
            DateTime hour = DateTime.Today.AddHours(9);
            Ui.Run(() =>
            {
                var form = new frmReports();
                form.Show();
                Ui.Field<DevExpress.XtraBars.BarButtonItem>(form, "bbtnOperatorStats").PerformClick();
                XtraOperatorStats stats = Ui.All(form).OfType<XtraOperatorStats>().Single();
                Ui.Field<SimpleButton>(stats, "btnOpSearch").PerformClick();
                // Rows written while the panel is open are found by the next search.
                using (var uow = new UnitOfWork())
                {
                    foreach (var t in new[] { hour.AddMinutes(5), hour.AddMinutes(10), hour.AddHours(1).AddMinutes(1) })
                        new Transactions(uow) { UserName = "anna", CreationTime = t };
                    new Transactions(uow) { UserName = "bert", CreationTime = hour.AddMinutes(7) };
                    uow.CommitChanges();
                }
                Ui.Field<SimpleButton>(stats, "btnOpSearch").PerformClick();
                ListBoxControl found = Ui.Field<ListBoxControl>(stats, "lstOperators");
                Assert.Equal(new[] { "anna", "bert" }, found.Items.Cast<object>().Select(found.GetItemText));
                found.SetSelected(0, true);
                Ui.Field<SimpleButton>(stats, "btnSelect").PerformClick();
                Ui.Field<DateEdit>(stats, "dtFrom").DateTime = hour;
                Ui.Field<DateEdit>(stats, "dtTo").DateTime = hour.AddHours(3);
                Ui.Field<SimpleButton>(stats, "btnGenerate").PerformClick();

                frmStatChartTable shown = Application.OpenForms.OfType<frmStatChartTable>().Last();
                DataTable table = (DataTable)Ui.Field<GridControl>(shown, "gcStats").DataSource;
                Assert.Equal(new[] { 2, 1, 0 }, table.Rows.Cast<DataRow>().Select(r => (int)r["Count"]));
                Assert.Equal(2, Ui.Field<ChartControl>(shown, "chartControl1").Series.Count);
                Assert.Equal("3", Ui.Field<TextEdit>(shown, "txtTotal").Text);
                shown.Hide();
                form.Hide();
            });
        }

        [Fact]
        public void TheStatisticsFormSavesItsRowsToTheChosenFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "reports_stats_" + Guid.NewGuid().ToString("N") + ".json");
            Ui.Run(() =>
            {
                var series = new Series("Count", ViewType.Bar);
                series.Points.Add(new SeriesPoint(1, 4));
                var form = new frmStatChartTable(series, 2, Table(3, 4, 4), 11, 3.7f, tStats.opPROCESSED, ViewType.Bar);
                form.Show();
                Assert.Equal("11", Ui.Field<TextEdit>(form, "txtTotal").Text);
                Ui.Call(form, "btnSave_Click", null, EventArgs.Empty);
                form.Hide();
            }, form =>
            {
                if (FileDialogForm(form)) return Ui.AnswerFileDialog(form, file, "Save");
                Button ok = Ui.All(form).OfType<Button>().FirstOrDefault(b => b.Text == "OK");
                if (ok == null) return false;
                ok.PerformClick();
                return true;
            });
            string json = File.ReadAllText(file);
            Assert.StartsWith("[", json);
            Assert.Contains("\"label-name\" : \"opPROCESSED (3)\"", json);
            Assert.Contains("{ \"label-name\" : \"op2\" },{ \"label-name\" : \"op1\" },{ \"label-name\" : \"op0\" }]", json);
            File.Delete(file);
        }

        [Fact]
        public void TheChartIsSavedAsABitmap()
        {
            string file = Path.Combine(Path.GetTempPath(), "reports_chart_" + Guid.NewGuid().ToString("N"));
            Ui.Run(() =>
            {
                var form = new frmStatChartTable2(new Series[0], new[] { Table(1), Table(2), Table(3) }, new float[3]);
                form.Show();
                Ui.Call(form, "btnSaveToFile_Click", null, EventArgs.Empty);
                form.Hide();
            }, form => FileDialogForm(form) && Ui.AnswerFileDialog(form, file, "Save"));
            using (var image = System.Drawing.Image.FromFile(file + ".bmp"))
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Bmp, image.RawFormat);
            File.Delete(file + ".bmp");
        }

        [Fact]
        public void EMailingAStatisticSendsTheChartToTheSmtpServer()
        {
            // The example's setting of the e-mail members from its App.config (this project's config).
            Assembly.Load("Examples").GetType("Examples.Program").GetMethod("MailSettings", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(ConfigurationManager.AppSettings["EmailPort"]));
            listener.Start();
            string received = null;
            var server = new Thread(() => received = SmtpSession(listener) + SmtpSession(listener));
            server.Start();

            Ui.Run(() =>
            {
                var form = new frmStatChartTable2(new Series[0], new[] { Table(1), Table(2), Table(3) }, new float[3]);
                Ui.Field<TextEdit>(form, "txtEmail").Text = "boss@example.org";
                Ui.Call(form, "btnEmail_Click", null, EventArgs.Empty);

                // The operator statistic's chart, from the reports window.
                var reports = new frmReports();
                reports.Show();
                Ui.Field<BarButtonItem>(reports, "bbtnOperatorStats").PerformClick();
                var stats = Ui.All(DevXPrintDesigner.frptDesigner.ActiveDesignPanel).OfType<XtraOperatorStats>().Single();
                Ui.Field<SimpleButton>(stats, "btnGenerate").PerformClick();
                frmStatChartTable shown = Application.OpenForms.OfType<frmStatChartTable>().Last();
                Ui.Field<TextEdit>(shown, "txtEmail").Text = "chief@example.org";
                Ui.Field<SimpleButton>(shown, "btnEmail").PerformClick();
                shown.Hide();
                reports.Hide();
            });
            Assert.True(server.Join(20000));
            listener.Stop();
            Assert.Contains("RCPT TO:<boss@example.org>", received);
            Assert.Contains("RCPT TO:<chief@example.org>", received);
            Assert.Contains("Subject: " + Resources.strGraphTitle, received);
            Assert.Contains("graph.png", received);
        }

        private static bool FileDialogForm(Form form)
        {
            return form.GetType().Name.Contains("FileDialog") || form.Text.Contains("Save");
        }

        /// <summary>A minimal SMTP server: answers one session and returns what the client sent.</summary>
        private static string SmtpSession(TcpListener listener)
        {
            var log = new StringBuilder();
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                writer.WriteLine("220 localhost");
                bool data = false;
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    log.AppendLine(line);
                    if (data)
                    {
                        if (line == ".") { data = false; writer.WriteLine("250 OK"); }
                        continue;
                    }
                    string verb = line.Split(' ')[0].ToUpperInvariant();
                    if (verb == "EHLO" || verb == "HELO") writer.WriteLine("250 localhost");
                    else if (verb == "DATA") { data = true; writer.WriteLine("354 go ahead"); }
                    else if (verb == "QUIT") { writer.WriteLine("221 bye"); break; }
                    else writer.WriteLine("250 OK");
                }
            }
            return log.ToString();
        }
    }
}
