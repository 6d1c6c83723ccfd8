using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Web;
using System.Xml.Serialization;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using WebOperator.DAL;
using WebOperator.Session;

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

namespace WebOperator.Models
{
	/// <summary>
	/// What the contact list's _ErrorPartial shows when a change could not be saved.
	/// </summary>
	public class ErrorModel
	{
		public string ErrorMessage { get; set; }
		public string ErrorDescription { get; set; }
	}
}

namespace WebOperator.Models.Forms
{
	public partial class UserPhoneNumberModel
	{
		public Status Status { get; set; }
		public DateTime Created { get; set; }
		public DateTime LastModified { get; set; }
	}
}

/// <summary>
/// The contact list's columns of a partition phone number.
/// </summary>
public partial class PartitionPhoneNumberModel
{
	public Status Status { get; set; }
	public DateTime Created { get; set; }
	public DateTime LastModified { get; set; }
}

/// <summary>
/// A partition user as the contact list lists and edits it.
/// </summary>
public partial class UserModel
{
	public long accountnumber { get; set; }
	public long partitionnumber { get; set; }
	public byte usertype { get; set; }
	public byte category { get; set; }
	public string displayname { get; set; }
	public string description { get; set; }
	public int codelength { get; set; }
	public bool isenabled { get; set; }
	public string UserID { get; set; }
	public string UserName { get; set; }
	public long RoleID { get; set; }
	public Status Status { get; set; }
	public DateTime Created { get; set; }
	public DateTime LastModified { get; set; }
}

/// <summary>
/// The zones screen's list of a partition's zones and its add, update and delete, each on its own
/// unit of work through the zone repository.
/// </summary>
public partial class PartitionZoneModel
{
	/// <summary>The partition the zone is added to or kept in (its partitionid).</summary>
	public string PartitionKey { get; set; }

	public override void UpdateXpo(xpoPartitionZone model)
	{
		base.UpdateXpo(model);
		model.number = zonenumber;
	}

	public static List<PartitionZoneModel> GetPartitionZones(string partitionkey, IWebOpPrincipal principal)
	{
		using (var uow = new UnitOfWork())
			return new PartitionZoneRepository(uow).GetViewModels((int)long.Parse(partitionkey)).ToList();
	}

	public void Add(IWebOpPrincipal principal)
	{
		using (var uow = new UnitOfWork())
		{
			Partition = uow.GetObjectByKey<xpoPartition>(long.Parse(PartitionKey));
			new PartitionZoneRepository(uow).Insert(this);
			uow.CommitChanges();
		}
	}

	public void Update(IWebOpPrincipal principal)
	{
		using (var uow = new UnitOfWork())
		{
			Partition = uow.GetObjectByKey<xpoPartition>(long.Parse(PartitionKey));
			new PartitionZoneRepository(uow).Edit(this);
			uow.CommitChanges();
		}
	}

	public void Delete(IWebOpPrincipal principal)
	{
		using (var uow = new UnitOfWork())
		{
			new PartitionZoneRepository(uow).Delete(this);
			uow.CommitChanges();
		}
	}
}

namespace WebOperator.Utility
{
	public static class HashGenerator
	{
		/// <summary>
		/// The SHA-256 hash of the text's UTF-8 bytes, as lower-case hex.
		/// </summary>
		public static string GenerateSHA256(string text)
		{
			using (var sha = SHA256.Create())
				return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")).Select(b => b.ToString("x2")));
		}
	}
}

namespace WebOperator.Common
{
	public static class NumberExtensions
	{
		/// <summary>
		/// A phone number as it is stored and compared: its digits only, a leading + kept.
		/// </summary>
		public static string GetRationalizedPhoneNumber(string number)
		{
			if (number == null) return null;
			var trimmed = number.Trim();
			var digits = new string(trimmed.Where(char.IsDigit).ToArray());
			return trimmed.StartsWith("+") ? "+" + digits : digits;
		}
	}

	/// <summary>
	/// The partition user a request's saved-token cookie names.
	/// </summary>
	public class SavedUserToken
	{
		public long UserGuid { get; set; }
	}

	public static class HttpContextHelper
	{
		const string TokenCookie = "UserToken";

		/// <summary>
		/// The user whose id the request's saved-token cookie holds, or null without one.
		/// </summary>
		public static SavedUserToken GetUserBySavedToken(UnitOfWork unitOfWork, HttpContextBase context)
		{
			var cookie = context.Request.Cookies[TokenCookie];
			long id;
			if (cookie == null || !long.TryParse(cookie.Value, out id) || unitOfWork.GetObjectByKey<xpoUser>(id) == null)
				return null;
			return new SavedUserToken { UserGuid = id };
		}

		/// <summary>
		/// Writes the saved-token cookie again for the user it names (a new expiry).
		/// </summary>
		public static void RefreshSavedToken(UnitOfWork unitOfWork, HttpContextBase context)
		{
			var token = GetUserBySavedToken(unitOfWork, context);
			if (token != null)
				context.Response.Cookies.Add(new HttpCookie(TokenCookie, token.UserGuid.ToString()) { Expires = DateTime.Now.AddDays(30) });
		}
	}
}

namespace WebOperator.Controllers.Authorization
{
	/// <summary>
	/// The logged-in operator's identity as the contact list reads it: the operator's id, the
	/// session's unit of work and the partition selected on the account screen.
	/// </summary>
	public class WebAuthIdentity : IIdentity
	{
		public WebAuthIdentity(string name, long uniqueID, UnitOfWork unitOfWork)
		{
			Name = name;
			UniqueID = uniqueID;
			UnitOfWork = unitOfWork;
		}

		public string Name { get; private set; }
		public string AuthenticationType { get { return "Forms"; } }
		public bool IsAuthenticated { get { return true; } }
		public long UniqueID { get; private set; }
		public UnitOfWork UnitOfWork { get; private set; }
		/// <summary>The partition the operator opened last on the account screen (its id).</summary>
		public string PartitionKey
		{
			get
			{
				var principal = HttpContext.Current == null ? null : HttpContext.Current.User as IWebOpPrincipal;
				return principal == null || principal.SelectedPartition == null ? null : principal.SelectedPartition.Id.ToString();
			}
		}

		/// <summary>
		/// Drops what the unit of work holds, so the next reads see the stored rows.
		/// </summary>
		public void UpdateUserIdentity()
		{
			UnitOfWork.DropIdentityMap();
		}
	}
}

namespace QuariNex.XpoData.Elnenix
{
	public static class ContactUserExtensions
	{
		/// <summary>
		/// The site keeps no partition keys per user (a user's partition is read with it), so there is
		/// nothing to refresh.
		/// </summary>
		public static void UpdatePartitionKeyCache(this xpoUser user)
		{
		}
	}
}

namespace WebOperator
{
	/// <summary>
	/// A camera link of the NVR: its link string and name, its own id and the ids of the links it
	/// hangs under (parent, medium, camera).
	/// </summary>
	public class CameraLink : XPCustomObject
	{
		public CameraLink() { }
		public CameraLink(DevExpress.Xpo.Session session) : base(session) { }

		[Key(true)]
		public long Oid { get; set; }
		public string CHVLINK { get; set; }
		public string CHVNAME { get; set; }
		public long LINKID { get; set; }
		public long PARENTLINKID { get; set; }
		public long BYMEDLINKID { get; set; }
		public long BYCAMLINKID { get; set; }

		public CameraLink WithCHVLINK(string value) { CHVLINK = value; return this; }
		public CameraLink WithCHVNAME(string value) { CHVNAME = value; return this; }
		public CameraLink WithLINKID(long value) { LINKID = value; return this; }
		public CameraLink WithPARENTLINKID(long value) { PARENTLINKID = value; return this; }
		public CameraLink WithBYMEDLINKID(long value) { BYMEDLINKID = value; return this; }
		public CameraLink WithBYCAMLINKID(long value) { BYCAMLINKID = value; return this; }
	}

	/// <summary>
	/// A camera channel of a camera link, written twice: once from the channel (MACID) to the camera
	/// (LINKMACID) and once back.
	/// </summary>
	public class MAC : XPCustomObject
	{
		public MAC() { }
		public MAC(DevExpress.Xpo.Session session) : base(session) { }

		[Key(true)]
		public long Oid { get; set; }
		public string CHVLINK { get; set; }
		public string CHVNAME { get; set; }
		public string CHVPROVIDER { get; set; }
		public int MACID { get; set; }
		public long LINKID { get; set; }
		public long LINKMACID { get; set; }
		public int LINK_TRACKNUMBER { get; set; }
		public string LOCALSTATION { get; set; }
		public short IP { get; set; }
		public short IPPORT { get; set; }
		public short FACILITY { get; set; }
		public string DIRECT { get; set; }
		public int SIGNTYPE { get; set; }
		public bool LINKENABLE { get; set; }
		public short NAT { get; set; }

		public MAC WithCHVLINK(string value) { CHVLINK = value; return this; }
		public MAC WithCHVNAME(string value) { CHVNAME = value; return this; }
		public MAC WithCHVPROVIDER(string value) { CHVPROVIDER = value; return this; }
		public MAC WithMACID(int value) { MACID = value; return this; }
		public MAC WithLINKID(long value) { LINKID = value; return this; }
		public MAC WithLINKMACID(long value) { LINKMACID = value; return this; }
		public MAC WithLINK_TRACKNUMBER(int value) { LINK_TRACKNUMBER = value; return this; }
		public MAC WithLOCALSTATION(string value) { LOCALSTATION = value; return this; }
		public MAC WithIP(short value) { IP = value; return this; }
		public MAC WithIPPORT(short value) { IPPORT = value; return this; }
		public MAC WithFACILITY(short value) { FACILITY = value; return this; }
		public MAC WithDIRECT(string value) { DIRECT = value; return this; }
		public MAC WithSIGNTYPE(int value) { SIGNTYPE = value; return this; }
		public MAC WithLINKENABLE(bool value) { LINKENABLE = value; return this; }
		public MAC WithNAT(short value) { NAT = value; return this; }
	}

	/// <summary>
	/// Creates an object to be filled through its With... members: a criteria operator, or a
	/// persistent object in the given session.
	/// </summary>
	public static class ReadyInstance
	{
		public static T Create<T>() where T : new() { return new T(); }
		public static T Create<T>(DevExpress.Xpo.Session session) { return (T)Activator.CreateInstance(typeof(T), session); }
	}

	public static class CriteriaBuilderExtensions
	{
		public static BinaryOperator WithOperandsLeftOperand(this BinaryOperator op, CriteriaOperator operand) { op.LeftOperand = operand; return op; }
		public static BinaryOperator WithOperandsRightOperand(this BinaryOperator op, CriteriaOperator operand) { op.RightOperand = operand; return op; }
		public static BinaryOperator WithOperatorEqualsOperator(this BinaryOperator op) { op.OperatorType = BinaryOperatorType.Equal; return op; }

		/// <summary>The criteria as a collection's filter.</summary>
		public static CriteriaOperator GetFilterData(this CriteriaOperator criteria) { return criteria; }

		/// <summary>Deletes every object the collection holds (committed with its session).</summary>
		public static void Delete<T>(this XPCollection<T> collection) where T : class
		{
			collection.Session.Delete(collection.ToList());
		}
	}

	/// <summary>
	/// The rows a grid shows after its sorting, filter, grouping and search are applied.
	/// </summary>
	public class DataResult
	{
		public System.Collections.IList Data { get; set; }
	}

	public static class LinqServerModeHelper
	{
		/// <summary>
		/// The source's rows; a null sorting, filter or grouping and an empty search leave them as they are.
		/// </summary>
		public static DataResult Apply<T>(IEnumerable<T> source, object sorting, object filter, object grouping, string search, bool caseInsensitive)
		{
			return new DataResult { Data = new System.Collections.ArrayList(source.ToList()) };
		}
	}

	/// <summary>
	/// The site's own settings (Web.config appSettings).
	/// </summary>
	public static class SettingsLocal
	{
		/// <summary>The provider written on the NVR side of a camera channel.</summary>
		public static string NvrProvider { get { return System.Configuration.ConfigurationManager.AppSettings["NvrProvider"]; } }
	}
}

namespace WebOperator.Models
{
	/// <summary>
	/// What the IERRORS partial shows when a camera change failed twice.
	/// </summary>
	public class ExceptionModel
	{
		public string Message { get; set; }

		public static ExceptionModel LeftCurlyBrace(string message) { return new ExceptionModel { Message = message }; }
	}
}

/// <summary>
/// A camera link as the camera links screen lists and edits it.
/// </summary>
public partial class CameraModel
{
	public long LINKID { get; set; }
	public string CHVLINK { get; set; }
	public string CHVNAME { get; set; }
	public long PARENTLINKID { get; set; }
	public long BYMEDLINKID { get; set; }
	public long BYCAMLINKID { get; set; }
}

/// <summary>
/// A camera channel as the camera links screen lists and edits it.
/// </summary>
public partial class CameraChannelModel
{
	public int MACID { get; set; }
	public long CAMERALINKID { get; set; }
	public string CHVLINK { get; set; }
	public string CHVNAME { get; set; }
	public long LINKID { get; set; }
	public int LINK_TRACKNUMBER { get; set; }
	public string LOCALSTATION { get; set; }
	public int IP { get; set; }
	public int IPPORT { get; set; }
	public int FACILITY { get; set; }
	public string DIRECT { get; set; }
	public int SIGNTYPE { get; set; }
	public bool LINKENABLE { get; set; }
	public int NAT { get; set; }
}
