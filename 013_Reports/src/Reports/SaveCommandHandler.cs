/*
 * Persists the report open in a designer panel as a ReportLayout record when the designer issues a
 * save command. CanHandleCommand claims SaveFile and SaveFileAs and passes every other command on.
 * HandleCommand rewrites the report's filter string for both commands, and for SaveFile it also
 * serializes the layout, copies the parameters and saves the record. Save does the same
 * persistence without the filter rewrites. The id, name, file name, description and hash given to
 * the longer constructor are written to each saved record.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using Reports.Views;
using Reports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UserDesigner;

namespace Reports
{
    public class SaveCommandHandler : ICommandHandler, IDisposable
    {

        private XRDesignPanel panel;
        private int selectedIndex;

        private long reportLayoutId;
        private string reportFileName;
        private string reportDescription;
        private string reportHash;
        private string reportName;

        public void Dispose()
        {
        }

        public SaveCommandHandler(XRDesignPanel panel, int index, long layoutid, string name, string filename, string description, string hash)
        {
            this.selectedIndex = index;
            this.panel = panel;
            this.reportLayoutId = layoutid;
            this.reportFileName = filename;
            this.reportDescription = description;
            this.reportHash = hash;
            this.reportName = name;
        }

        /// <summary>
        /// With this constructor the layout id stays 0 and the name, file name, description and
        /// hash stay null, and these are the values a save writes.
        /// </summary>
        public SaveCommandHandler(XRDesignPanel panel, int index)
        {
            this.selectedIndex = index;
            this.panel = panel;
        }

        #region ICommandHandler Members
        public virtual void HandleCommand(ReportCommand command, object[] args)
        {
            CriteriaObject mCriteria = null;

            // The filter is parsed into a CriteriaObject by one of two helpers, chosen by whether
            // the report requests parameters. Its criteria are then joined back into the filter
            // string with ", " separators.
            if (this.panel.Report.RequestParameters)
                mCriteria = CriteriaHelper.CriteriaRequest(this.panel.Report.FilterString);
            else
                mCriteria = CriteriaHelper.CriteriaNoRequest(this.panel.Report.FilterString);

            this.panel.Report.FilterString = (string)Criteria.ResolveDevCriteria(mCriteria.GetCriteriaArray(), ", ");

            // For SaveFileAs, nothing happens beyond the filter rewrite.
            if (command != ReportCommand.SaveFileAs)
            {
                XtraReport report = this.panel.Report;

                MemoryStream mem = new MemoryStream();
                // The layout is serialized into memory and stored as UTF-8 text in the Layout
                // field.
                report.SaveLayout(mem);
                byte[] reportFileBytes = mem.ToArray();

                ReportLayout reportLayout = new ReportLayout(DataLayer.CurrentSession);
                // The record takes the layout id passed to the constructor.
                reportLayout.Oid = this.reportLayoutId;

                reportLayout.Layout = System.Text.Encoding.UTF8.GetString(reportFileBytes);
                reportLayout.Hash = this.reportHash;
                reportLayout.Name = this.reportName;
                reportLayout.FileName = this.reportFileName;
                reportLayout.Description = this.reportDescription;
                reportLayout.IsActive = true;
                // The field list is filled only when the data source is a List<Alarm>; otherwise
                // FieldList keeps its initial value.
                if (report.DataSource is List<Alarm>)
                    reportLayout.FieldList = Criteria.ListOfFields(report.DataSource as List<Alarm>, "Name", ", ");

                if (panel.Report.Parameters.Count > 0)
                {
                    reportLayout.ReportConfiguration.Parameters = new Dictionary<string, object>(panel.Report.Parameters.Count);
                    foreach (Parameter param in panel.Report.Parameters)
                    {
                        // The layout was serialized above, and each value is copied into the
                        // dictionary before currdate is cleared. Both stored forms therefore keep
                        // the currdate value, while the open report loses it.
                        reportLayout.ReportConfiguration.Parameters.Add(param.Name, param.Value);
                        if (param.Name == "currdate")
                        {
                            param.Value = null;
                        }
                    }
                }
                reportLayout.Save();
                // Once the record is saved, the SaveFile command is hidden in the panel.
                panel.SetCommandVisibility(ReportCommand.SaveFile, CommandVisibility.None);

                // The filter goes through DataLayer.TranslateCriteriaArray only after the save, so
                // the stored layout holds the form produced by the rewrite above.
                report.FilterString = DataLayer.TranslateCriteriaArray(this.panel.Report.FilterString);

                
            }
        }

        public virtual bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
        {
            // Returns true, and stops the handler chain, only for the two save commands.
            useNextHandler = !(command == ReportCommand.SaveFile || command == ReportCommand.SaveFileAs);
            return !useNextHandler;
        }
        #endregion

        public void Save()
        {
            XtraReport report = this.panel.Report;

            MemoryStream mem = new MemoryStream();
            report.SaveLayout(mem); 
            byte[] reportFileBytes = mem.ToArray(); 

            ReportLayout reportLayout = new ReportLayout(DataLayer.CurrentSession);
            reportLayout.Oid = this.reportLayoutId;
            
            reportLayout.Layout = System.Text.Encoding.UTF8.GetString(reportFileBytes);
            reportLayout.Hash = this.reportHash;
            reportLayout.Name = this.reportName;
            reportLayout.FileName = this.reportFileName;
            reportLayout.Description = this.reportDescription;
            reportLayout.IsActive = true;
            // Unlike HandleCommand, this sets FieldList whatever the data source is, creates the
            // parameter dictionary even when there are no parameters, and clears no parameter.
            reportLayout.FieldList = Criteria.ListOfFields(report.DataSource as List<Alarm>, "Name", ", ");
            reportLayout.ReportConfiguration.Parameters = new Dictionary<string, object>(report.Parameters.Count);
            foreach (Parameter param in report.Parameters)
                reportLayout.ReportConfiguration.Parameters.Add(param.Name, param.Value);
            reportLayout.Save();
            panel.SetCommandVisibility(ReportCommand.SaveFile, CommandVisibility.None);
        }
     }
}
