// Stand-in for DevExpress XtraReports (DevExpress.XtraReports.*, DevExpress.XtraPrinting), written
// for this project. No renderer: a report holds its data source, filter, parameters and controls;
// its layout is saved as XML of those settings; a design panel runs its command handlers and
// shows the report's name. Preview and export do nothing visible.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraPrinting.Control
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraReports.Design
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
        public Type Type { get; set; }
        public bool Visible { get; set; }
    }

    public class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name] { get { return this.FirstOrDefault(p => p.Name == name); } }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class GetValueEventArgs : EventArgs
    {
        public GetValueEventArgs(object row, object value) { Row = row; Value = value; }
        public object Row { get; private set; }
        public object Value { get; set; }
    }

    public delegate void GetValueEventHandler(object sender, GetValueEventArgs e);

    /// <summary>A field computed for each row: its expression, or its GetValue handlers.</summary>
    public class CalculatedField : Component
    {
        public event GetValueEventHandler GetValue;

        public string Name { get; set; }
        public string Expression { get; set; }
        public string DataMember { get; set; }

        public object GetValueFor(object row, object value)
        {
            GetValueEventArgs e = new GetValueEventArgs(row, value);
            if (GetValue != null) GetValue(this, e);
            return e.Value;
        }
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class XRLabel : XRControl { }
    public class XRPanel : XRControl { }
    public class XRLine : XRControl { }
    public class XRPageInfo : XRControl { }
    public class XRTable : XRControl { }
    public class XRTableRow : XRControl { }
    public class XRTableCell : XRControl { }
    public class XRControlStyle : Component { public string Name { get; set; } }

    public class Band : XRControl { }
    public class DetailBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class PageHeaderBand : Band { }
    public class GroupHeaderBand : Band { }

    /// <summary>
    /// A report: its data source, filter, parameters and calculated fields. SaveLayout writes these
    /// settings as XML; LoadLayout reads them back.
    /// </summary>
    public class XtraReport : Component
    {
        private readonly ParameterCollection parameters = new ParameterCollection();
        private readonly List<CalculatedField> calculatedFields = new List<CalculatedField>();

        public string Name { get; set; }
        public string DisplayName { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string FilterString { get; set; }
        public bool RequestParameters { get; set; }
        public ParameterCollection Parameters { get { return parameters; } }
        public List<CalculatedField> CalculatedFields { get { return calculatedFields; } }

        public void SaveLayout(Stream stream)
        {
            XmlWriter writer = XmlWriter.Create(stream);
            writer.WriteStartElement("XtraReport");
            writer.WriteAttributeString("Name", Name ?? "");
            writer.WriteAttributeString("DisplayName", DisplayName ?? "");
            writer.WriteAttributeString("FilterString", FilterString ?? "");
            writer.WriteAttributeString("RequestParameters", RequestParameters.ToString());
            foreach (Parameter p in parameters)
            {
                writer.WriteStartElement("Parameter");
                writer.WriteAttributeString("Name", p.Name ?? "");
                writer.WriteAttributeString("Value", Convert.ToString(p.Value));
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.Flush();
        }

        public void LoadLayout(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(stream);
            XmlElement root = doc.DocumentElement;
            Name = root.GetAttribute("Name");
            DisplayName = root.GetAttribute("DisplayName");
            FilterString = root.GetAttribute("FilterString");
            RequestParameters = bool.Parse(root.GetAttribute("RequestParameters"));
            parameters.Clear();
            foreach (XmlElement e in root.ChildNodes.OfType<XmlElement>())
                parameters.Add(new Parameter { Name = e.GetAttribute("Name"), Value = e.GetAttribute("Value") });
        }

        public void LoadLayout(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName)) LoadLayout(stream);
        }

        /// <summary>The rows of the data source (a list or list source).</summary>
        public IList GetRows()
        {
            IListSource source = DataSource as IListSource;
            return source != null ? source.GetList() : DataSource as IList;
        }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportCommand { None, NewReport, OpenFile, SaveFile, SaveFileAs, Closing, ShowPreviewTab, ShowDesignerTab }

    public enum CommandVisibility { None, Verb, ContextMenu, All }

    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args);
        bool CanHandleCommand(ReportCommand command, ref bool useNextHandler);
    }

    /// <summary>Shows one report for design: its name; runs the commands through its handlers.</summary>
    public class XRDesignPanel : UserControl
    {
        private readonly List<ICommandHandler> handlers = new List<ICommandHandler>();
        private readonly Dictionary<ReportCommand, CommandVisibility> visibility = new Dictionary<ReportCommand, CommandVisibility>();
        private readonly Label title = new Label { Dock = DockStyle.Top, Height = 24 };
        private XtraReport report;

        public XRDesignPanel()
        {
            Controls.Add(title);
        }

        public XtraReport Report { get { return report; } }

        public void OpenReport(XtraReport report)
        {
            this.report = report;
            title.Text = report == null ? "" : report.DisplayName ?? report.Name ?? report.GetType().Name;
        }

        public void AddCommandHandler(ICommandHandler handler) { handlers.Insert(0, handler); }

        public void RemoveCommandHandler(ICommandHandler handler) { handlers.Remove(handler); }

        /// <summary>Hands the command to the handlers, newest first, until one stops the chain.</summary>
        public void ExecCommand(ReportCommand command, object[] args)
        {
            foreach (ICommandHandler handler in handlers.ToList())
            {
                bool useNextHandler = true;
                if (handler.CanHandleCommand(command, ref useNextHandler)) handler.HandleCommand(command, args);
                if (!useNextHandler) break;
            }
        }

        public void ExecCommand(ReportCommand command) { ExecCommand(command, new object[0]); }

        public void SetCommandVisibility(ReportCommand command, CommandVisibility value) { visibility[command] = value; }

        public CommandVisibility GetCommandVisibility(ReportCommand command)
        {
            CommandVisibility value;
            return visibility.TryGetValue(command, out value) ? value : CommandVisibility.All;
        }

        /// <summary>Switches to the preview tab; the stand-in draws no preview.</summary>
        public void ShowPreview() { }
    }

    public class DesignerLoadedEventArgs : EventArgs
    {
        public DesignerLoadedEventArgs(XRDesignPanel panel) { DesignPanel = panel; }
        public XRDesignPanel DesignPanel { get; private set; }
    }

    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    /// <summary>Opens reports in design panels, each on its own form.</summary>
    public class XRDesignMdiController : Component
    {
        public event DesignerLoadedEventHandler DesignerLoaded;

        public XRDesignPanel ActiveDesignPanel { get; set; }

        public void OpenReport(XtraReport report)
        {
            XRDesignPanel panel = new XRDesignPanel { Dock = DockStyle.Fill };
            panel.OpenReport(report);
            Form form = new Form { Width = 640, Height = 480 };
            form.Controls.Add(panel);
            ActiveDesignPanel = panel;
            if (DesignerLoaded != null) DesignerLoaded(this, new DesignerLoadedEventArgs(panel));
            form.Show();
        }

        public void OpenReport(string fileName)
        {
            XtraReport report = new XtraReport();
            report.LoadLayout(fileName);
            OpenReport(report);
        }
    }
}
