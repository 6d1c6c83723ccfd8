// Stand-in for DevExpress ASP.NET editors (DevExpress.Web), written for this project: plain classes
// that hold the values the web operator site (002) sets; they render nothing.
using System;
using System.Collections.Generic;
using System.IO;

namespace DevExpress.Web
{
	public class ListEditItem
	{
		public ListEditItem() { }
		public ListEditItem(string text) : this(text, text) { }
		public ListEditItem(string text, object value) { Text = text; Value = value; }
		public string Text { get; set; }
		public object Value { get; set; }
	}

	public class ListEditItemCollection : List<ListEditItem>
	{
		public ListEditItem Add(string text, object value)
		{
			var item = new ListEditItem(text, value);
			Add(item);
			return item;
		}
	}

	public class EditClientSideEvents
	{
		public string Validation { get; set; }
		public string KeyDown { get; set; }
	}

	public class DateEditClientSideEvents : EditClientSideEvents { }

	public enum EditFormat { Date, DateTime, Time, Custom }
	public enum ErrorDisplayMode { None, Text, ImageWithText, ImageWithTooltip }

	public class RegularExpressionValidationPattern
	{
		public string ValidationExpression { get; set; }
	}

	public class ValidationSettings
	{
		public RegularExpressionValidationPattern RegularExpression { get; } = new RegularExpressionValidationPattern();
		public ErrorDisplayMode ErrorDisplayMode { get; set; }
	}

	public class DateEditProperties
	{
		public string DisplayFormatString { get; set; }
		public EditFormat EditFormat { get; set; }
		public string EditFormatString { get; set; }
		public bool AllowNull { get; set; }
	}

	public class UploadControlValidationSettings
	{
		public string[] AllowedFileExtensions { get; set; }
		public long MaxFileSize { get; set; }
	}

	/// <summary>A file posted by an upload control: the request's posted file of that name.</summary>
	public class UploadedFile
	{
		readonly System.Web.HttpPostedFileBase file;
		public UploadedFile(System.Web.HttpPostedFileBase file) { this.file = file; }
		public string FileName { get { return file == null ? null : Path.GetFileName(file.FileName); } }
		public long ContentLength { get { return file == null ? 0 : file.ContentLength; } }
		public Stream FileContent { get { return file == null ? Stream.Null : file.InputStream; } }
		public byte[] FileBytes
		{
			get
			{
				var ms = new MemoryStream();
				FileContent.CopyTo(ms);
				return ms.ToArray();
			}
		}
		public bool IsValid { get { return file != null; } }
		public void SaveAs(string path) { file.SaveAs(path); }
		public void DeleteTemporaryData() { }
	}

	public enum GridViewPagerMode { ShowPager, ShowAllRecords, EndlessPaging }
	public enum GridViewRowType { Data, Header, Footer, Group }
}
