/*
 * Maps the table "about" to the XPO class xpoAbout, whose properties hold the serial number,
 * company, expiry dates, limits, module fields, check-in values, update file and logo. Every
 * property stores its value through SetPropertyValue or the delayed-property helpers, so the
 * owning Session tracks changes and writes them on commit. Attributes give columns short names,
 * widen sizes, load large values only when read, and pass the two check-in strings through the
 * EncryptionDB value converter.
 */
namespace QuariNex.XpoData.Elnenix
{
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using System.Drawing;
    using System.Web;
    using DevExpress.Xpo.DB;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// xpoAbout
    /// </summary>
    [Persistent("about")]
    public class xpoAbout : XPLiteObject
    {
        /// <summary>
        /// XPO calls AfterConstruction only when a new object is created in a session, not when a
        /// row is loaded; because the body sets nothing, fields start at their type defaults: null
        /// strings, zero numbers and DateTime.MinValue.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public override void AfterConstruction()
        {
        }

        /// <summary>
        /// Each setter passes its property name as a string to SetPropertyValue, which stores the
        /// value and reports the change under that string, so the string must be updated whenever
        /// the property is renamed.
        /// </summary>
        long faboutid;
        /// <summary>
        /// Key(true) makes aboutid the primary key and lets the database generate it on insert, so
        /// a new object reads 0 here until it is committed.
        /// </summary>
        [Key(true)]
        public long aboutid
        {
            get { return faboutid; }
            set { SetPropertyValue<long>("aboutid", ref faboutid, value); }
        }

        /// <summary>
        /// Properties without a Persistent attribute, such as hid, use the property name as the
        /// column name, and string columns without Size get XPO's default length of 100.
        /// </summary>
        string fhid;
        public string hid
        {
            get { return fhid; }
            set { SetPropertyValue<string>("hid", ref fhid, value); }
        }

        /// <summary>
        /// Delayed(true) leaves license out of the row load and fetches it on first read; the
        /// helpers take the property name "license", not the column name "lic", and Size Unlimited
        /// gives an unbounded binary column.
        /// </summary>
        [Delayed(true)]
        [Persistent("lic")]
        [Size(SizeAttribute.Unlimited)]
        public byte[] license
        {
            get { return GetDelayedPropertyValue<byte[]>("license"); }
            set { SetDelayedPropertyValue<byte[]>("license", value); }
        }

        string flockdown;
        /// <summary>
        /// Persistent with a name changes only the column (stlck); criteria and change tracking
        /// still refer to the property name lockdown.
        /// </summary>
        [Persistent("stlck")]
        public string lockdown
        {
            get { return flockdown; }
            set { SetPropertyValue<string>("lockdown", ref flockdown, value); }
        }

        string fserialnumber;
        [Persistent("sn")]
        public string serialnumber
        {
            get { return fserialnumber; }
            set { SetPropertyValue<string>("serialnumber", ref fserialnumber, value); }
        }

        string fcompanyname;
        [Persistent("cn")]
        public string companyname
        {
            get { return fcompanyname; }
            set { SetPropertyValue<string>("companyname", ref fcompanyname, value); }
        }

        /// <summary>
        /// DateTime is a value type, so an unset expiration reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        DateTime fexpiration;
        [Persistent("exp")]
        public DateTime expiration
        {
            get { return fexpiration; }
            set { SetPropertyValue<DateTime>("expiration", ref fexpiration, value); }
        }

        DateTime fsupportexpiration;
        [Persistent("supexp")]
        public DateTime supportexpiration
        {
            get { return fsupportexpiration; }
            set { SetPropertyValue<DateTime>("supportexpiration", ref fsupportexpiration, value); }
        }

        string flanguagecode;
        [Persistent("lang")]
        public string languagecode
        {
            get { return flanguagecode; }
            set { SetPropertyValue<string>("languagecode", ref flanguagecode, value); }
        }

        int fworkstations;
        [Persistent("ws")]
        public int workstations
        {
            get { return fworkstations; }
            set { SetPropertyValue<int>("workstations", ref fworkstations, value); }
        }

        /// <summary>
        /// accountlimit is unsigned 64-bit: converting a negative number into it throws in a
        /// checked context and wraps to a very large value in an unchecked one.
        /// </summary>
        ulong faccountlimit;
        [Persistent("al")]
        public ulong accountlimit
        {
            get { return faccountlimit; }
            set { SetPropertyValue<ulong>("accountlimit", ref faccountlimit, value); }
        }

        /// <summary>
        /// Of the short-named fields from stm to apspro, only webopcount is renamed (to wopcnt);
        /// the rest persist under their own names.
        /// </summary>
        string fstm;
        public string stm
        {
            get { return fstm; }
            set { SetPropertyValue<string>("stm", ref fstm, value); }
        }

        string fcam;
        public string cam
        {
            get { return fcam; }
            set { SetPropertyValue<string>("cam", ref fcam, value); }
        }

        string fppp;
        public string ppp
        {
            get { return fppp; }
            set { SetPropertyValue<string>("ppp", ref fppp, value); }
        }

        string faps;
        public string aps
        {
            get { return faps; }
            set { SetPropertyValue<string>("aps", ref faps, value); }
        }

        string fwam;
        public string wam
        {
            get { return fwam; }
            set { SetPropertyValue<string>("wam", ref fwam, value); }
        }

        int fwop;
        public int wop
        {
            get { return fwop; }
            set { SetPropertyValue<int>("wop", ref fwop, value); }
        }

        string fcamf;
        public string camf
        {
            get { return fcamf; }
            set { SetPropertyValue<string>("camf", ref fcamf, value); }
        }

        string fcamoc;
        public string camoc
        {
            get { return fcamoc; }
            set { SetPropertyValue<string>("camoc", ref fcamoc, value); }
        }

        string fsip;
        public string sip
        {
            get { return fsip; }
            set { SetPropertyValue<string>("sip", ref fsip, value); }
        }

        string fguards;
        public string guards
        {
            get { return fguards; }
            set { SetPropertyValue<string>("guards", ref fguards, value); }
        }

        int fnbguards;
        public int nbguards
        {
            get { return fnbguards; }
            set { SetPropertyValue<int>("nbguards", ref fnbguards, value); }
        }

        int fwebopcount;
        [Persistent("wopcnt")]
        public int webopcount
        {
            get { return fwebopcount; }
            set { SetPropertyValue<int>("webopcount", ref fwebopcount, value); }
        }

        byte fwamon;
        public byte wamon
        {
            get { return fwamon; }
            set { SetPropertyValue<byte>("wamon", ref fwamon, value); }
        }

        byte frepon;
        public byte repon
        {
            get { return frepon; }
            set { SetPropertyValue<byte>("repon", ref frepon, value); }
        }

        byte fstmon;
        public byte stmon
        {
            get { return fstmon; }
            set { SetPropertyValue<byte>("stmon", ref fstmon, value); }
        }

        byte femailon;
        public byte emailon
        {
            get { return femailon; }
            set { SetPropertyValue<byte>("emailon", ref femailon, value); }
        }

        string ftlc;
        public string tlc
        {
            get { return ftlc; }
            set { SetPropertyValue<string>("tlc", ref ftlc, value); }
        }

        string fapspro;
        public string apspro
        {
            get { return fapspro; }
            set { SetPropertyValue<string>("apspro", ref fapspro, value); }
        }

        /// <summary>
        /// Size Unlimited lets whatsnew go past the 100-character default.
        /// </summary>
        string fwhatsnew;
        [Size(SizeAttribute.Unlimited)]
        public string whatsnew
        {
            get { return fwhatsnew; }
            set { SetPropertyValue<string>("whatsnew", ref fwhatsnew, value); }
        }

        /// <summary>
        /// updatefile is delayed like license, so reading it runs its own database fetch; with no
        /// Persistent name, its column is updatefile.
        /// </summary>
        [Delayed(true)]
        public byte[] updatefile
        {
            get { return GetDelayedPropertyValue<byte[]>("updatefile"); }
            set { SetDelayedPropertyValue<byte[]>("updatefile", value); }
        }

        /// <summary>
        /// The EncryptionDB converter turns the property value into the stored value and back, and
        /// Size(200) sets the column length, so the converted form must fit in 200 characters.
        /// </summary>
        [ValueConverter(typeof(QuariNex.XpoData.ORMDataModelCode.EncryptionDB))]
        [Delayed(true)]
        [Persistent("chkl")]
        [Size(200)]
        public string lastcheckin
        {
            get { return GetDelayedPropertyValue<string>("lastcheckin"); }
            set { SetDelayedPropertyValue<string>("lastcheckin", value); }
        }

        /// <summary>
        /// nextcheckin has the same four attributes as lastcheckin in a different order; attribute
        /// order has no effect, so both are stored the same way.
        /// </summary>
        [Size(200)]
        [Persistent("chkn")]
        [Delayed(true)]
        [ValueConverter(typeof(QuariNex.XpoData.ORMDataModelCode.EncryptionDB))]
        public string nextcheckin
        {
            get { return GetDelayedPropertyValue<string>("nextcheckin"); }
            set { SetDelayedPropertyValue<string>("nextcheckin", value); }
        }

        /// <summary>
        /// checkinfail is a byte, so any value kept here must stay within 0 to 255.
        /// </summary>
        byte fcheckinfail;
        [Persistent("chkf")]
        public byte checkinfail
        {
            get { return fcheckinfail; }
            set { SetPropertyValue<byte>("checkinfail", ref fcheckinfail, value); }
        }

        string fitrack;
        public string itrack
        {
            get { return fitrack; }
            set { SetPropertyValue<string>("itrack", ref fitrack, value); }
        }

        string ffsg;
        public string torbenia
        {
            get { return ffsg; }
            set { SetPropertyValue<string>("torbenia", ref ffsg, value); }
        }

        /// <summary>
        /// companylogo is delayed, so loading the object does not load the image bytes until this
        /// property is read.
        /// </summary>
        [Delayed(true)]
        public byte[] companylogo
        {
            get { return GetDelayedPropertyValue<byte[]>("companylogo"); }
            set { SetDelayedPropertyValue<byte[]>("companylogo", value); }
        }
    }
}
