// Stand-in for DevExpress WinForms (DevExpress.XtraBars: docking, document manager, alerts),
// written for this project. Layouts are written as plain XML of the panels and documents.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
    }

    public class DockManager : Component
    {
        private readonly List<DockPanel> panels = new List<DockPanel>();
        private int updateCount;

        public DockManager() { }

        public DockManager(IContainer container) { if (container != null) container.Add(this); }

        public Form Form { get; set; }
        public List<DockPanel> Panels { get { return panels; } }
        public bool IsUpdateLocked { get { return updateCount > 0; } }

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate() { if (updateCount > 0) updateCount--; }

        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options)
        {
            using (XmlWriter writer = XmlWriter.Create(xmlFile))
            {
                writer.WriteStartElement("DockManager");
                foreach (DockPanel panel in panels)
                {
                    writer.WriteStartElement("Panel");
                    writer.WriteAttributeString("Name", panel.Name ?? "");
                    writer.WriteAttributeString("Text", panel.Text ?? "");
                    writer.WriteAttributeString("Visible", panel.Visible ? "true" : "false");
                    if (options.StoreLayout)
                    {
                        writer.WriteAttributeString("Dock", panel.Dock.ToString());
                        writer.WriteAttributeString("Width", panel.Width.ToString());
                        writer.WriteAttributeString("Height", panel.Height.ToString());
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>Holds the MDI children of its form as documents.</summary>
    public class DocumentManager : Component
    {
        private int updateCount;

        public DocumentManager() { }

        public DocumentManager(IContainer container) { if (container != null) container.Add(this); }

        public Form MdiParent { get; set; }
        public bool IsUpdateLocked { get { return updateCount > 0; } }

        public void BeginUpdate() { updateCount++; }

        public void EndUpdate() { if (updateCount > 0) updateCount--; }

        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options)
        {
            using (XmlWriter writer = XmlWriter.Create(xmlFile))
            {
                writer.WriteStartElement("DocumentManager");
                if (MdiParent != null)
                {
                    foreach (Form child in MdiParent.MdiChildren)
                    {
                        writer.WriteStartElement("Document");
                        writer.WriteAttributeString("Name", child.Name ?? "");
                        writer.WriteAttributeString("Text", child.Text ?? "");
                        writer.WriteEndElement();
                    }
                }
                writer.WriteEndElement();
            }
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }

    public class AlertControl : Component
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public AlertControl() { }

        public AlertControl(IContainer container) { if (container != null) container.Add(this); }

        public AlertFormLocation FormLocation { get; set; }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }
}
