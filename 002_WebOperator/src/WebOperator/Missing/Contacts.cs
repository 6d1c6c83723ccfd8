using System.IO;
using System.Xml.Serialization;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;

// Classes of the contact list, zones and camera screens that no file held, written from their callers.
namespace QuariNex.XpoData.Elnenix
{
	/// <summary>
	/// A Springbox camera's settings, kept as XML in the camera's Config.
	/// </summary>
	public class xpoSpringboxCameraConfig
	{
	}
}

namespace QuariNex.Mappers
{
	/// <summary>
	/// Reads a camera's settings from the XML stored with it.
	/// </summary>
	public static class CameraConfigMapper
	{
		public static T FromXml<T>(string xml)
		{
			using (var reader = new StringReader(xml))
				return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
		}
	}
}

namespace WebOperator.Models
{
	/// <summary>
	/// The camera screen's model of a Springbox camera's settings.
	/// </summary>
	public class CameraConfigModel : _BaseModel<xpoSpringboxCameraConfig>
	{
	}
}

namespace WebOperator.DAL
{
	public static class CriteriaExtensions
	{
		/// <summary>
		/// The rows of the given partition, reached through the reference path (e.g. "Camera").
		/// </summary>
		public static CriteriaOperator PrepareCriteria(this DevExpress.Xpo.Session session, xpoPartition partition, string referencePath)
		{
			return new BinaryOperator(referencePath + ".Partition", partition);
		}
	}
}
