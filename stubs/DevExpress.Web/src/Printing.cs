// Stand-in for DevExpress printing (DevExpress.XtraPrinting) and the grid exporter, written for this
// project: the members the web operator site (002) names. The exporter writes the bound rows as
// tab-separated text; no spreadsheet or PDF renderer is rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Web.UI.WebControls;
using DevExpress.Web.Mvc;

namespace DevExpress.XtraPrinting
{
	[Flags]
	public enum BorderSide { None = 0, Left = 1, Top = 2, Right = 4, Bottom = 8, All = 15 }

	public class BrickStringFormat
	{
		public StringAlignment Alignment { get; private set; }
		public BrickStringFormat ChangeAlignment(StringAlignment alignment) { return new BrickStringFormat { Alignment = alignment }; }
	}

	public class BrickGraphics
	{
		public SizeF ClientPageSize { get; set; }
		public BrickStringFormat StringFormat { get; set; } = new BrickStringFormat();
		public Font Font { get; set; }
		public void DrawImage(System.Drawing.Image image, RectangleF rect) { }
		public void DrawString(string text, Color color, RectangleF rect, BorderSide sides) { }
	}

	public class CreateAreaEventArgs : EventArgs
	{
		public BrickGraphics Graph { get; } = new BrickGraphics();
	}
}

namespace DevExpress.Web
{
	public class GridViewExportOptions
	{
		public bool ExportHiddenColumns { get; set; }
	}

	public class ASPxGridViewExportRenderingEventArgs : EventArgs
	{
		public GridViewRowType RowType { get; set; }
		public MVCxGridViewColumn Column { get; set; }
		public object Value { get; set; }
		public string TextValue { get; set; }
	}

	public class ASPxGridViewExporter
	{
		public GridViewExportOptions OptionsExport { get; } = new GridViewExportOptions();
		public string GridViewID { get; set; }
		public Unit Width { get; set; }
		public int MaxColumnWidth { get; set; }
		public string ReportHeader { get; set; }
		public PaperKind PaperKind { get; set; }
		public object DataSource { get; set; }
		public event EventHandler<ASPxGridViewExportRenderingEventArgs> RenderBrick;
		public event EventHandler DataBinding;

		public void WriteXls(Stream stream)
		{
			if (DataBinding != null) DataBinding(this, EventArgs.Empty);
			var sb = new StringBuilder();
			if (ReportHeader != null) sb.AppendLine(ReportHeader);
			foreach (var row in (IEnumerable)DataSource ?? new object[0])
			{
				var cells = new List<string>();
				foreach (var p in row.GetType().GetProperties())
				{
					var e = new ASPxGridViewExportRenderingEventArgs { RowType = GridViewRowType.Data, Column = new MVCxGridViewColumn { FieldName = p.Name }, Value = p.GetValue(row, null) };
					e.TextValue = e.Value == null ? "" : e.Value.ToString();
					if (RenderBrick != null) RenderBrick(this, e);
					if (e.Column.Visible || OptionsExport.ExportHiddenColumns) cells.Add(e.TextValue);
				}
				sb.AppendLine(string.Join("\t", cells));
			}
			var bytes = Encoding.UTF8.GetBytes(sb.ToString());
			stream.Write(bytes, 0, bytes.Length);
		}
	}
}
