// Stand-in for DevExpress WinForms (DevExpress.XtraGrid), written for this project: a grid control
// with a view whose columns' layout can be saved to and restored from a stream.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl
    {
        public GridView MainView { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : Component
    {
        private readonly GridColumnCollection columns = new GridColumnCollection();

        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public GridColumnCollection Columns { get { return columns; } }

        /// <summary>Writes the columns' visibility, order and width as XML.</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.CloseOutput = false;
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                writer.WriteStartElement("GridView");
                writer.WriteAttributeString("Name", Name ?? "");
                foreach (GridColumn column in columns)
                {
                    writer.WriteStartElement("Column");
                    writer.WriteAttributeString("Name", column.Name ?? column.FieldName ?? "");
                    writer.WriteAttributeString("Visible", column.Visible ? "true" : "false");
                    writer.WriteAttributeString("VisibleIndex", column.VisibleIndex.ToString());
                    writer.WriteAttributeString("Width", column.Width.ToString());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>Applies a layout written by SaveLayoutToStream to the columns of the same name.</summary>
        public void RestoreLayoutFromStream(Stream stream)
        {
            XmlDocument document = new XmlDocument();
            document.Load(stream);
            foreach (XmlElement element in document.DocumentElement.SelectNodes("Column"))
            {
                foreach (GridColumn column in columns)
                {
                    if ((column.Name ?? column.FieldName ?? "") != element.GetAttribute("Name")) continue;
                    column.Visible = element.GetAttribute("Visible") == "true";
                    column.VisibleIndex = int.Parse(element.GetAttribute("VisibleIndex"));
                    column.Width = int.Parse(element.GetAttribute("Width"));
                }
            }
        }
    }
}
