using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using DevExpress.Web;
using DevExpress.Xpo;
using QuariNex.HelperLibrary.Settings;
using QuariNex.XpoData.Elnenix;
using WebOperator.Session;

// Missing pieces of the account screens and of the account e-mail repository, written from their callers.

/// <summary>
/// The fields of an account e-mail row that AccountEmailRepository copies into the model, with the
/// account, device and vehicle that its ids name.
/// </summary>
public partial class AccountEmailModel
{
    public string Account_Email { get; set; }
    public xpoAccount Account_EmailObject { get; set; }
    public string Account_ID { get; set; }
    public xpoAccount Account_IDObject { get; set; }
    public string Account_Name { get; set; }
    public string Account_Out_Target { get; set; }
    public xpoAccount Account_Out_TargetObject { get; set; }
    public string Out_Target_Name { get; set; }
    public string Addr_City { get; set; }
    public string Addr_Line1 { get; set; }
    public string Addr_Line2 { get; set; }
    public string Addr_Street { get; set; }
    public string Addr_Zip { get; set; }
    public string Device_ID { get; set; }
    public xpoCamera Device_IDObject { get; set; }
    public string Vehicle_ID { get; set; }
    public xpoGuardVehicle Vehicle_IDObject { get; set; }
    public string Info { get; set; }
    public bool IsActive { get; set; }
    public bool IsModified { get; set; }
}

namespace WebOperator.DAL
{
    public abstract partial class BaseRepository<T, U>
    {
        /// <summary>The repository's unit of work.</summary>
        protected UnitOfWork GetUow() { return XpoSession; }

        /// <summary>The repository's records, to be queried.</summary>
        public IQueryable<T> Queryable() { return new XPQuery<T>(XpoSession); }
    }

    public partial class AccountRepository
    {
        /// <summary>On its own unit of work over the default data layer, as the repository's methods use.</summary>
        public AccountRepository() : base(new UnitOfWork()) { }
    }

    /// <summary>The devices an account e-mail row names by id: the cameras.</summary>
    public class DeviceRepository
    {
        public IQueryable<xpoCamera> Queryable() { return new XPQuery<xpoCamera>(new UnitOfWork()); }
    }

    /// <summary>The vehicles an account e-mail row names by id.</summary>
    public class VehicleRepository
    {
        public IQueryable<xpoGuardVehicle> Queryable() { return new XPQuery<xpoGuardVehicle>(new UnitOfWork()); }
    }
}

/// <summary>
/// An attachment of a partition: the uploaded file written under the site's files folder (with a
/// thumbnail of images), and the row made from it.
/// </summary>
public partial class PartitionAttachmentModel
{
    readonly UploadedFile file;
    readonly string folder;
    readonly object owner;

    public PartitionAttachmentModel() { }

    public PartitionAttachmentModel(UploadedFile file, string path, string partitionKey, string description, object owner)
    {
        this.file = file;
        this.folder = Path.Combine(path, partitionKey);
        this.description = description;
        this.owner = owner;
        filename = file.FileName;
        data = file.FileBytes;
    }

    public string FilePath { get { return Path.Combine(folder, filename); } }
    public string ThumbnailPath { get { return Path.Combine(folder, "thumb_" + filename); } }

    public List<PartitionAttachmentModel> MakePartitionAttachmentsModelList(List<xpoPartitionAttachment> attachments)
    {
        return attachments.Select(a => { var m = new PartitionAttachmentModel(); m.GetData(a); return m; }).ToList();
    }

    public void BuildFile()
    {
        Directory.CreateDirectory(folder);
        File.WriteAllBytes(FilePath, data);
    }

    /// <summary>
    /// Writes the image shrunk to fit the maximum size (and no smaller than the minimum); a file that
    /// is no image gets no thumbnail.
    /// </summary>
    public void BuildThumbnail(int minWidth, int minHeight, int maxWidth, int maxHeight)
    {
        Image image;
        try { image = Image.FromStream(new MemoryStream(data)); }
        catch (ArgumentException) { return; }
        using (image)
        {
            double scale = Math.Min(1.0, Math.Min((double)maxWidth / image.Width, (double)maxHeight / image.Height));
            int width = Math.Max(minWidth, (int)(image.Width * scale));
            int height = Math.Max(minHeight, (int)(image.Height * scale));
            using (var thumbnail = new Bitmap(image, width, height))
                thumbnail.Save(ThumbnailPath, System.Drawing.Imaging.ImageFormat.Png);
        }
    }

    public xpoPartitionAttachment MakePartitionAttachment(DevExpress.Xpo.Session session)
    {
        var attachment = new xpoPartitionAttachment(session);
        attachment.filename = filename;
        attachment.description = description ?? filename;
        attachment.data = data;
        using (var md5 = MD5.Create())
            attachment.hash = BitConverter.ToString(md5.ComputeHash(data)).Replace("-", "");
        return attachment;
    }
}

/// <summary>The period and place of an installation.</summary>
public partial class PartitionInstallationModel
{
    public long? InstallationId { get; set; }
    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }
    public string Location { get; set; }
}

namespace WebOperator
{
    /// <summary>The site's unit of work and the operator it acts for.</summary>
    public static partial class EAAppContext
    {
        public static UnitOfWork GetUnitOfWork() { return new UnitOfWork(XpoDefault.DataLayer); }
    }

    /// <summary>
    /// Where attachments are written (setting FilesDownloadPath, else App_Data/Files of the site) and
    /// the bounds of their thumbnails.
    /// </summary>
    public static partial class RuntimeConfig
    {
        public static string FilesDownloadPath
        {
            get { return ConfigurationManager.AppSettings["FilesDownloadPath"] ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "Files"); }
        }
        public static int ResMinWidth { get { return 16; } }
        public static int ResMinHeight { get { return 16; } }
        public static int ResMaxWidth { get { return 160; } }
        public static int ResMaxHeight { get { return 120; } }
    }

    /// <summary>Hands out a partition's attachment as a file.</summary>
    public static class FileStreamActivator
    {
        public static ActionResult SetContentResult(DevExpress.Xpo.Session session, long keyId, xpoPartition partition)
        {
            var attachment = session.GetObjectByKey<xpoPartitionAttachment>(keyId);
            if (attachment == null || attachment.Partition != partition) return new HttpNotFoundResult();
            return new FileContentResult(attachment.data ?? new byte[0], MimeMapping.GetMimeMapping(attachment.filename ?? string.Empty)) { FileDownloadName = attachment.filename };
        }
    }

    public static partial class Messages
    {
        public const string ASSETS_INSTALLATION_WRONG_INTERVAL = "The installation ends before it starts.";
        public const string ASSETS_INSTALLATION_EMPTY_LOCATION = "The installation has no location.";
    }

    public static class AccountSessionExtensions
    {
        public static T CreateInstance<T>(this DevExpress.Xpo.Session session) { return (T)Activator.CreateInstance(typeof(T), session); }

        public static void Delete<T>(this DevExpress.Xpo.Session session, T item) { session.Delete(item); }

        public static xpoPartitionInstallation SetValuesFrom(this xpoPartitionInstallation item, PartitionInstallationModel model)
        {
            model.UpdateXpo(item);
            item.DateFrom = model.DateFrom;
            item.DateTo = model.DateTo;
            item.Location = model.Location;
            return item;
        }

        public static PartitionInstallationModel MakePartitionInstallationModel(this xpoPartitionInstallation item)
        {
            var model = new PartitionInstallationModel();
            model.GetData(item);
            model.InstallationId = item.partitioninstallationid;
            model.DateFrom = item.DateFrom;
            model.DateTo = item.DateTo;
            model.Location = item.Location;
            return model;
        }

        /// <summary>A moment of the given day at this moment's time of day.</summary>
        public static DateTime ThisMomentTime(this DateTime day) { return day.Date + DateTime.Now.TimeOfDay; }

        /// <summary>The start of the moment's minute (an empty moment stays empty).</summary>
        public static DateTime AdjustDownSeconds(this DateTime? moment)
        {
            DateTime m = moment ?? PartitionModel._emptyDateTime;
            return new DateTime(m.Year, m.Month, m.Day, m.Hour, m.Minute, 0);
        }

        /// <summary>The end of the moment's minute (an empty moment stays empty).</summary>
        public static DateTime AdjustUpSeconds(this DateTime? moment)
        {
            if (moment == null) return PartitionModel._emptyDateTime;
            return AdjustDownSeconds(moment).AddSeconds(59);
        }

        /// <summary>The contacts write into their rows as they are set; nothing is left to apply.</summary>
        public static void c_SetContacts(this IEnumerable<PartitionModel.PartitionContact> contacts, List<PartitionModel.PartitionContact> values)
        {
        }
    }
}

namespace QuariNex.HelperLibrary.Settings
{
    /// <summary>The operator groups (group ids) that the account screens let in: the main group and the partition supervisors.</summary>
    public enum SettingsOperatorGroup : uint
    {
        Renvenor = 1,
        PartitionSupervisor = 2
    }
}

namespace QuariNex.XpoData.Elnenix
{
    /// <summary>The calendar of the scheduler that an operator group's forced windows go into.</summary>
    [Persistent("schedulecalendar")]
    public class xpoScheduleCalendar : XPLiteObject
    {
        public xpoScheduleCalendar(DevExpress.Xpo.Session session) : base(session) { }
        [Key]
        public uint OID { get; set; }
        public uint SchedulerGroup { get; set; }
    }

    /// <summary>The operators' access log: each entry is a row of the audit trail.</summary>
    public static class xpoOperatorLogData
    {
        public enum AccessType { View, Edit, Insert, Delete }

        public static void AccessLog(DevExpress.Xpo.Session session, AccessType type, string entity, string key, string name, string ip)
        {
            var principal = HttpContext.Current == null ? null : HttpContext.Current.User as IWebOpPrincipal;
            var trace = new xpoAuditTrace();
            trace.audittime = DateTime.Now;
            trace.ip = ip;
            if (principal != null)
            {
                trace.operatornumber = principal.OperatorId;
                trace.operatorname = principal.Identity.Name;
            }
            trace.information = type + " " + entity + " " + key + " " + name;
            trace.Save();
        }
    }
}

namespace QuariNex.HelperLibrary
{
    /// <summary>
    /// Stand-in for the suite's job scheduler service (not in this code base), which takes the
    /// windows that the web operator forces into a calendar; the partition's own row keeps the dates.
    /// </summary>
    public static class Scheduler
    {
        public static void ForceDisabled(string partition, uint calendarId, DateTime start, DateTime end, byte type) { }
        public static void ForceDisabledOff(string partition, uint calendarId, DateTime start, DateTime end, byte type) { }
        public static void ForceTestWorkingStart(uint partition, uint calendarId, DateTime start) { }
        public static void ForceTestWorkingFinish(uint partition, uint calendarId, DateTime end) { }
    }
}

namespace WebOperator.Session
{
    /// <summary>A unit of work on the data layer of the given one.</summary>
    public class IXpoDataUnitOfWork : UnitOfWork
    {
        public IXpoDataUnitOfWork(UnitOfWork unitOfWork) : base(unitOfWork.DataLayer) { }
    }

    /// <summary>The account model as it stood when the operator began to edit it.</summary>
    public class EditedModel
    {
        readonly object instance;
        public EditedModel(object instance) { this.instance = instance; }
        public T GetInstance<T>() { return (T)instance; }
    }

    /// <summary>
    /// The operator that the account screens act for and the partition it works on: an operator
    /// reaches a partition when its group is the main group or holds the partition's account.
    /// </summary>
    public static class AccessOperator
    {
        [ThreadStatic] static xpoOperator xpoOperator;
        [ThreadStatic] static CultureInfo culture;

        public static xpoOperator XpoOperator { get { return xpoOperator; } set { xpoOperator = value; } }

        public static void Localize(CultureInfo loc) { culture = loc; }

        public static void SetPartition(xpoPartition partition)
        {
            if (xpoOperator == null || xpoOperator.Group == null)
                throw new UnauthorizedAccessException("No operator group.");
            if (xpoOperator.Group.groupid == (uint)SettingsOperatorGroup.Renvenor) return;
            if (partition.Account == null || !partition.Account.xpoAccountGroups.Any(g => g.Group != null && g.Group.groupid == xpoOperator.Group.groupid))
                throw new UnauthorizedAccessException("The operator's group does not hold partition " + partition.partitionid + ".");
        }
    }

    /// <summary>Writes an edited model into its row and saves it.</summary>
    public static class XpoReporter
    {
        public static void Write<T>(T model)
        {
            var partitionModel = model as PartitionModel;
            if (partitionModel == null || partitionModel.Record == null) return;
            partitionModel.UpdateXpo(partitionModel.Record);
            ((UnitOfWork)partitionModel.Record.Session).CommitChanges();
        }
    }
}

namespace WebOperator.Models
{
    public partial class PartitionModel
    {
        public static readonly DateTime _emptyDateTime = DateTime.MinValue;

        /// <summary>The row the model was filled from.</summary>
        internal xpoPartition Record { get; private set; }

        public DateTime TestStartDate
        {
            get { return teststart ?? _emptyDateTime; }
            set { teststart = value == _emptyDateTime ? (DateTime?)null : value; }
        }
        public uint TestDuration { get { return testduration; } set { testduration = value; } }
        public int TestEmailSmsEnable { get { return (int)testemailsmsenable; } set { testemailsmsenable = (tTestEmailSmsEnable)value; } }
        public DateTime DTDisabledStart { get { return disablestart ?? _emptyDateTime; } }
        public DateTime DTDisabledEnd { get { return disableend ?? _emptyDateTime; } }

        /// <summary>The password of the partition's account on the web (its account manager password).</summary>
        public string PermissionPassword
        {
            get { return Account == null ? null : Account.wampassword; }
            set { Account.wampassword = value; Account.Save(); }
        }

        /// <summary>The partition's first phone number (made when it has none).</summary>
        public PartitionPhone WirelessWitness { get { return new PartitionPhone(Record, null); } }

        /// <summary>The contacts of the partition's account: its e-mail rows (one is made when it has none).</summary>
        public IEnumerable<PartitionContact> Contacts
        {
            get
            {
                var emails = Account.xpoAccountEmails.ToList();
                if (emails.Count == 0)
                {
                    var email = new xpoAccountEmail { Account = Account };
                    email.Save();
                    emails.Add(email);
                }
                return emails.Select(e => new PartitionContact(Record, e)).ToList();
            }
        }

        public PartitionAddress FullAddress { get; private set; }

        /// <summary>Looks the city up by its id for the address.</summary>
        public void SetCityName(DevExpress.Xpo.Session session, long? cityid)
        {
            var city = cityid.HasValue ? session.GetObjectByKey<xpoCity>(cityid.Value) : null;
            FullAddress = new PartitionAddress { CityName = city == null ? string.Empty : city.name };
        }

        public override void UpdateXpo(xpoPartition model)
        {
            base.UpdateXpo(model);
            model.testemailsmsenable = (byte)testemailsmsenable;
        }

        public class PartitionAddress
        {
            public string CityName { get; set; }
        }

        /// <summary>A phone number of the partition, by type (null: the first one).</summary>
        public class PartitionPhone
        {
            readonly xpoPartition partition;
            readonly byte? type;
            public PartitionPhone(xpoPartition partition, byte? type) { this.partition = partition; this.type = type; }

            public string PhoneNumber
            {
                get { var n = Find(); return n == null ? null : n.phonenumber; }
                set
                {
                    var n = Find();
                    if (n == null)
                    {
                        n = new xpoPartitionPhoneNumber(partition.Session) { Partition = partition, type = type ?? 0 };
                        partition.PartitionPhoneNumbers.Add(n);
                    }
                    n.phonenumber = value;
                    n.Save();
                }
            }

            xpoPartitionPhoneNumber Find()
            {
                return partition.PartitionPhoneNumbers.FirstOrDefault(n => type == null || n.type == type);
            }
        }

        /// <summary>A contact of the partition: an e-mail row of its account and the partition's phone number of type 7.</summary>
        public class PartitionContact
        {
            readonly xpoAccountEmail email;
            readonly PartitionPhone phone7;
            public PartitionContact(xpoPartition partition, xpoAccountEmail email) { this.email = email; phone7 = new PartitionPhone(partition, 7); }

            public string Email { get { return email.email; } set { email.email = value; email.Save(); } }
            public string Phone7 { get { return phone7.PhoneNumber; } set { phone7.PhoneNumber = value; } }
        }
    }
}

public partial class JsonValue
{
    /// <summary>The posted value as text (the first one of a posted list).</summary>
    public static implicit operator string(JsonValue data)
    {
        if (data == null) return null;
        var values = data.value as string[];
        return values != null ? values.FirstOrDefault() : Convert.ToString(data.value);
    }
}
