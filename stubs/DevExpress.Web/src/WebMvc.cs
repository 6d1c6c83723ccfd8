// Stand-in for DevExpress ASP.NET MVC extensions (DevExpress.Web.Mvc), written for this project:
// the model binder, upload access and grid export settings the web operator site (002) calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;

namespace DevExpress.Web.Mvc
{
	/// <summary>Binds posted editor values to the model as MVC's default binder does.</summary>
	public class DevExpressEditorsBinder : System.Web.Mvc.DefaultModelBinder { }

	public static class UploadControlExtension
	{
		public static UploadedFile GetUploadedFile(string name)
		{
			var files = HttpContext.Current == null ? null : HttpContext.Current.Request.Files;
			return new UploadedFile(files == null || files[name] == null ? null : new HttpPostedFileWrapper(files[name]));
		}
	}

	public class MVCxGridViewColumn
	{
		public string FieldName { get; set; }
		public string Caption { get; set; }
		public bool Visible { get; set; } = true;
	}

	public class MVCxGridViewColumnCollection : List<MVCxGridViewColumn>
	{
		public MVCxGridViewColumn Add(string fieldName, string caption)
		{
			var c = new MVCxGridViewColumn { FieldName = fieldName, Caption = caption };
			Add(c);
			return c;
		}
	}

	public class GridViewPagerSettings
	{
		public int PageSize { get; set; } = 10;
		public GridViewPagerMode Mode { get; set; }
	}

	public class ASPxGridViewColumnDisplayTextEventArgs : EventArgs
	{
		public MVCxGridViewColumn Column { get; set; }
		public object Value { get; set; }
		public string DisplayText { get; set; }
	}

	public class GridViewSettings
	{
		public string Name { get; set; }
		public MVCxGridViewColumnCollection Columns { get; } = new MVCxGridViewColumnCollection();
		public Unit Width { get; set; }
		public GridViewPagerSettings SettingsPager { get; } = new GridViewPagerSettings();
		public Action<object, ASPxGridViewColumnDisplayTextEventArgs> CustomColumnDisplayText { get; set; }
	}

	public static class GridViewExtension
	{
		/// <summary>Writes the grid's visible columns and rows as a plain text table (no PDF renderer here).</summary>
		public static void WritePdf(GridViewSettings settings, object data, Stream stream)
		{
			var sb = new StringBuilder();
			sb.AppendLine(string.Join("\t", settings.Columns.ConvertAll(c => c.Caption)));
			foreach (var row in (IEnumerable)data ?? new object[0])
			{
				var cells = new List<string>();
				foreach (var c in settings.Columns)
				{
					var p = row.GetType().GetProperty(c.FieldName);
					var e = new ASPxGridViewColumnDisplayTextEventArgs { Column = c, Value = p == null ? null : p.GetValue(row, null) };
					e.DisplayText = e.Value == null ? "" : e.Value.ToString();
					if (settings.CustomColumnDisplayText != null) settings.CustomColumnDisplayText(settings, e);
					if (c.Visible) cells.Add(e.DisplayText);
				}
				sb.AppendLine(string.Join("\t", cells));
			}
			var bytes = Encoding.UTF8.GetBytes(sb.ToString());
			stream.Write(bytes, 0, bytes.Length);
		}
	}
}
