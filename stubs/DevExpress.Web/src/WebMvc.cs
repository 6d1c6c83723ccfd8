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
	/// <summary>
	/// Binds posted editor values to the model's properties by name. Each simple property is set from
	/// its own value, a nested model's through MVC's binding (models may hold names that differ only in case, such as Id and ID, which MVC's own property
	/// lookup refuses); a value that does not convert is a model error of that property.
	/// </summary>
	public class DevExpressEditorsBinder : System.Web.Mvc.DefaultModelBinder
	{
		protected override void BindProperty(System.Web.Mvc.ControllerContext controllerContext, System.Web.Mvc.ModelBindingContext bindingContext, System.ComponentModel.PropertyDescriptor propertyDescriptor)
		{
			if (propertyDescriptor.IsReadOnly) return;
			// a nested form model (e.g. "Options.General.Language") is bound property by property, as MVC binds it
			if (!System.ComponentModel.TypeDescriptor.GetConverter(propertyDescriptor.PropertyType).CanConvertFrom(typeof(string)))
			{
				base.BindProperty(controllerContext, bindingContext, propertyDescriptor);
				return;
			}
			var name = string.IsNullOrEmpty(bindingContext.ModelName) ? propertyDescriptor.Name : bindingContext.ModelName + "." + propertyDescriptor.Name;
			var value = bindingContext.ValueProvider.GetValue(name);
			if (value == null) return;
			try
			{
				propertyDescriptor.SetValue(bindingContext.Model, value.ConvertTo(propertyDescriptor.PropertyType));
			}
			catch (Exception e)
			{
				bindingContext.ModelState.AddModelError(name, e.InnerException != null ? e.InnerException.Message : e.Message);
			}
		}
	}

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
		/// <summary>Writes the grid's visible columns and rows as a plain PDF table: one text line a row, tab-separated.</summary>
		public static void WritePdf(GridViewSettings settings, object data, Stream stream)
		{
			var lines = new List<string> { string.Join("\t", settings.Columns.ConvertAll(c => c.Caption)) };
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
				lines.Add(string.Join("\t", cells));
			}
			PlainPdf.Write(lines, stream);
		}
	}

	/// <summary>A PDF of text lines (Courier, 60 lines a page, Latin-1 text).</summary>
	static class PlainPdf
	{
		public static void Write(List<string> lines, Stream stream)
		{
			var pages = new List<List<string>>();
			for (int i = 0; i < lines.Count; i += 60) pages.Add(lines.GetRange(i, Math.Min(60, lines.Count - i)));
			var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>" };
			var kids = new List<string>();
			foreach (var page in pages)
			{
				var content = new StringBuilder("BT /F1 7 Tf 9 TL 20 570 Td\n");
				foreach (var line in page)
					content.Append("(").Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\t", "  ")).Append(") Tj T*\n");
				content.Append("ET");
				objects.Add("<< /Length " + Encoding.GetEncoding(28591).GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
				objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 842 595] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objects.Count + " 0 R >>");
				kids.Add(objects.Count + " 0 R");
			}
			objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";
			var latin1 = Encoding.GetEncoding(28591);
			var pdf = new MemoryStream();
			Action<string> put = text => { var b = latin1.GetBytes(text); pdf.Write(b, 0, b.Length); };
			put("%PDF-1.4\n");
			var offsets = new List<long>();
			for (int i = 0; i < objects.Count; i++)
			{
				offsets.Add(pdf.Length);
				put((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n");
			}
			long xref = pdf.Length;
			put("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
			foreach (var o in offsets) put(o.ToString("D10") + " 00000 n \n");
			put("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
			pdf.WriteTo(stream);
		}
	}
}
