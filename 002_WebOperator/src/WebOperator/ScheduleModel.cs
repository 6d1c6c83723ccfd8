/*
 * Holds a schedule's settings as an MVC view model, tied to xpoSchedule through its base class,
 * along with form-only data such as an uploaded file and the np_select flag. Field initialisers
 * give every string field an empty value, the type a Regular default and the send mode Disabled,
 * so a freshly constructed instance is usable before any data is loaded. Two static lists feed
 * dropdowns for the schedule type and the email/SMS send mode, and each is built on its first
 * read. GetData loads through the base class, and Equals recomputes synchronized as a side effect
 * of comparing.
 */
using DevExpress.Xpo;

using QuariNex.XpoData.Elnenix;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Web;
using System.Collections;
using WebOperator.Resources;

using System.Drawing.Imaging;
using System.Web.Mvc;
using DevExpress.XtraScheduler;
using WebOperator.Resources.AccountManagement.Schedules;

namespace WebOperator
{
    public partial class ScheduleModel : _BaseModel<xpoSchedule>
    {
        string name_ = String.Empty; //default constructor uses the PropertyInfo.SetValue() thus name_ = "" instead of null.
        public string name
        {
            get { return name_; }
            set { name_ = value; }
        }

        /// <summary>
        /// New schedules default to Regular, and comboboxtype below reads this byte.
        /// </summary>
        byte type_ = (byte)xpoSchedule.tScheduleType.Regular;
        public byte type
        {
            get { return type_; }
            set
            {
                type_ = value;
            }
        }

        /// <summary>
        /// Reduces the type to one of two fixed keys by comparing display strings: any type whose
        /// string differs from Regular's yields PeriodicTest, so a byte with no matching enum
        /// member also lands there unless its string equals Regular's.
        /// </summary>
        public string comboboxtype
        {
            get
            {
                if (xpoSchedule.GetScheduleTypeString(type_) == xpoSchedule.GetScheduleTypeString((byte)xpoSchedule.tScheduleType.Regular))
                {
                    return "Regular";

                }
                else
                {
                    return "PeriodicTest";
                }
            }
        }
        
        string notes_ = String.Empty; //default constructor uses the PropertyInfo.SetValue() thus notes_ = "" instead of null.
        public string notes
        {
            get { return notes_; }
            set { notes_ = value; }
        }

        bool shared_ = false;
        public bool shared
        {
            get { return shared_; }
            set { shared_ = value; }
        }
 
        long origin_ = 0;
        public long origin
        {
            get { return origin_; }
            set { origin_ = value; }
        }

        string originstring_ = String.Empty; //default constructor uses the PropertyInfo.SetValue() thus originstring_ = "" instead of null.
        public string originstring
        {
            get { return originstring_; }
            set { originstring_ = value; }
        }

        bool sendarrivalemailsms_ = false; //send email for alarm on- & off-time, this will overrule checkboxes "Send Emails"
        public bool sendarrivalemailsms
        {
            get { return sendarrivalemailsms_; }
            set
            {
                sendarrivalemailsms_ = value;
            }
        }

        bool sendmissedemailsms_ = false; //send email for missed alarm, this will overrule checkboxes "Send Emails"
        public bool sendmissedemailsms
        {
            get { return sendmissedemailsms_; }
            set { sendmissedemailsms_ = value; }
        }
        /// <summary>
        /// Members chain from zero, so OnTime is 0, Missed 1, Both 2 and Disabled 3; these are the
        /// numbers that sendemailsmslist offers as Value.
        /// </summary>
        public enum tScheduleSendEmailSms
        {
            [LocalizedDescription("ItemSendOnTime", ResourceType = typeof(ScheduleStrings))]
            OnTime = 0,
            [LocalizedDescription("ItemSendMissed", ResourceType = typeof(ScheduleStrings))]
            Missed = (OnTime + 1),
            [LocalizedDescription("ItemSendBoth", ResourceType = typeof(ScheduleStrings))]
            Both = (Missed + 1),
            [LocalizedDescription("ItemSendDisabled", ResourceType = typeof(ScheduleStrings))]
            Disabled = (Both + 1)
        }
        /// <summary>
        /// Starts as Disabled (3) and is independent of the two bool send flags above, since
        /// nothing in this class keeps them in step.
        /// </summary>
        tScheduleSendEmailSms sendemailsms_ = tScheduleSendEmailSms.Disabled;
        public tScheduleSendEmailSms sendemailsms
        {
            get { return sendemailsms_; }
            set { sendemailsms_ = value; }
        }


        bool allowopenclose_ = false;
        public bool allowopenclose
        {
            get { return allowopenclose_; }
            set { allowopenclose_ = value; }
        }

        /// <summary>
        /// Holds image bytes and stays null until set; Equals clears it back to null on every call.
        /// </summary>
        byte[] thumbnail_ = null;
        public byte[] thumbnail
        {
            get { return thumbnail_; }
            set { thumbnail_ = value; }
        }

        uint periodictestduration_ = 0;
        public uint periodictestduration
        {
            get { return periodictestduration_; }
            set { periodictestduration_ = value; }
        }

        string durationstring_ = String.Empty;
        public string durationstring
        {
            get { return durationstring_; }
            set { durationstring_ = value; }
        }

        /// <summary>
        /// Starts null; HttpPostedFileBase is the MVC type for a file uploaded with a form.
        /// </summary>
        HttpPostedFileBase file_ = null;
        public HttpPostedFileBase file
        {
            get { return file_; }
            set { file_ = value; }
        }


        /// <summary>
        /// Both collections start empty rather than null, so a view can iterate them without a
        /// check, although a setter may still assign null.
        /// </summary>
        private List<TimeslotModel> timeslots_ = new List<TimeslotModel>();
        public List<TimeslotModel> timeslots
        {
            get { return timeslots_; }
            set { timeslots_ = value; }
        }

        private IList<ResourceModel> resources_ = new List<ResourceModel>();
        public IList<ResourceModel> resources
        {
            get { return resources_; }
            set { resources_ = value; }
        }

        private static List<SelectListItem> types_ = null;

        public static List<SelectListItem> types
        {
            get
            {
                // Built on first read and then cached for the process, so later reads return the
                // same list object and a change to it affects every caller. Value holds the enum's
                // integer as decimal text.
                if (types_ == null)
                {
                    types_ = new List<SelectListItem>();
                    types_.Add(new SelectListItem() { Text = xpoSchedule.tScheduleType.Regular.GetDescription(), Value = ((int)xpoSchedule.tScheduleType.Regular).ToString() });
                    types_.Add(new SelectListItem() { Text = xpoSchedule.tScheduleType.PeriodicTest.GetDescription(), Value = ((int)xpoSchedule.tScheduleType.PeriodicTest).ToString() });
                }
                return types_;
            }
        }

        private static List<SelectListItem> sendemailsmslist_ = null;

        public static List<SelectListItem> sendemailsmslist
        {
            get
            {
                // Same lazy pattern, with four items in enum order and Values "0" to "3".
                if (sendemailsmslist_ == null)
                {
                    sendemailsmslist_ = new List<SelectListItem>();
                    sendemailsmslist_.Add(new SelectListItem() { Text = tScheduleSendEmailSms.OnTime.GetDescription(), Value = ((int)tScheduleSendEmailSms.OnTime).ToString() });
                    sendemailsmslist_.Add(new SelectListItem() { Text = tScheduleSendEmailSms.Missed.GetDescription(), Value = ((int)tScheduleSendEmailSms.Missed).ToString() });
                    sendemailsmslist_.Add(new SelectListItem() { Text = tScheduleSendEmailSms.Both.GetDescription(), Value = ((int)tScheduleSendEmailSms.Both).ToString() });
                    sendemailsmslist_.Add(new SelectListItem() { Text = tScheduleSendEmailSms.Disabled.GetDescription(), Value = ((int)tScheduleSendEmailSms.Disabled).ToString() });
                }
                return sendemailsmslist_;
            }
        }

        
        bool synchronized_ = false; //if any item of the schedule is edited, this will be set to false
        public bool synchronized
        {
            get { return synchronized_; }
            set { synchronized_ = value; }
        }

        bool np_select_ = false; //Not Persistent, for passing on to the view only
        public bool np_select
        {
            get { return np_select_; }
            set { np_select_ = value; }
        }

        /// <summary>
        /// Adds nothing to the base load, so this override gives none of the fields declared here a
        /// value from model.
        /// </summary>
        public override void GetData(xpoSchedule model)
        {
            base.GetData(model);
        }

        /// <summary>
        /// Equal only to itself, as the other models; the comparison changes this object. The cast
        /// throws InvalidCastException for another type and a null obj causes a
        /// NullReferenceException on the first compare.
        /// </summary>
        public override bool Equals(object obj)
        {
            ScheduleModel o = (ScheduleModel)obj;
            //flag as unsynchronized if any other item than the timeslots has been changed
            synchronized = (type == o.type &&
                sendarrivalemailsms == o.sendarrivalemailsms &&
                sendmissedemailsms == o.sendmissedemailsms &&
                sendemailsms == o.sendemailsms &&
                allowopenclose == o.allowopenclose &&
                periodictestduration == o.periodictestduration);

            // Runs after synchronized has been recomputed: that flag ends true when all six
            // compared settings match, even if it was false before, while name, notes, shared,
            // origin and resources are not compared. Every call also drops this instance's
            // thumbnail bytes.
            thumbnail = null;

            // The result depends only on identity, so a different instance with identical fields
            // still returns false.
            return ReferenceEquals(this, obj);
        }
    }
}
