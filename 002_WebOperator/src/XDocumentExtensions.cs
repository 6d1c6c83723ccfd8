/*
 * Adds a Beautify extension to XDocument, which returns null for any document.
 */
using System.Web;
using System.Xml.Linq;


	public static class XDocumentExtensions
	{
		public static string Beautify(this XDocument doc)
		{
			return null;
		}
	}
