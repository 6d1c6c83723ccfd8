using System.Web;

/// <summary>Fixed texts of the site: the login page's address and the e-mail address pattern.</summary>
public static class SysResources
{
	public const string LoginURL = "/Home/Index";
	public const string EmailValidationExpression = @"^[\w\.\-+]+@[\w\-]+(\.[\w\-]+)+$";
}

/// <summary>The running site's environment.</summary>
public class SysEnvironment
{
	public static SysEnvironment Current { get { return new SysEnvironment(); } }

	/// <summary>The application's virtual path, e.g. "/" or "/WebOperator/".</summary>
	public string PathApplicationVirtual { get { return HttpRuntime.AppDomainAppVirtualPath ?? "/"; } }
}

public static class SysStringExtensions
{
	/// <summary>The text without the given suffix, when it ends with it.</summary>
	public static string RemSuffix(this string text, string suffix)
	{
		return text != null && text.EndsWith(suffix) ? text.Substring(0, text.Length - suffix.Length) : text;
	}

	/// <summary>The text without accent marks, e.g. "é" becomes "e".</summary>
	public static string RemoveDiacritics(this string text)
	{
		var sb = new System.Text.StringBuilder();
		foreach (char c in text.Normalize(System.Text.NormalizationForm.FormD))
			if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark)
				sb.Append(c);
		return sb.ToString().Normalize(System.Text.NormalizationForm.FormC);
	}

	/// <summary>The text read as a whole number; throws when it is none.</summary>
	public static int ToInt(this string text)
	{
		return int.Parse(text.Trim());
	}
}

/// <summary>The ids of the site's built-in resources; the default logo is the first.</summary>
public enum Resources
{
	defaultlogo = 0
}
