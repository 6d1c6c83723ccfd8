/*
 * Gives the data layer one XPO unit of work from which every repository is reached, so changes
 * made through different repositories are tracked together and saved by one Commit. Each
 * repository property builds its repository around this same unit of work, and callers read
 * records and make edits through those repositories. Nothing is written to the database until
 * Commit runs.
 */
using DevExpress.Xpo;
using Schedule;

namespace WebOperator.DAL {
    public partial class OperatorUnitOfWork : UnitOfWork {
        
        /// <summary>
        /// Every read of any of these properties creates a new repository object, so state held on
        /// one repository instance does not carry over to the next read; keep a local reference to
        /// reuse one.
        /// </summary>
        public AccountRepository AccountRepository  { get { return new AccountRepository(this); } }
        public PartitionRepository PartitionRepository { get { return new PartitionRepository(this); } }
        public CityRepository CityRepository { get { return new CityRepository(this); } }
        public CityPhoneNumberRepository CityPhoneNumberRepository { get { return new CityPhoneNumberRepository(this); } }
        public GroupRepository GroupRepository { get { return new GroupRepository(this); } }
        public PartitionAttachmentRepository PartitionAttachmentRepository { get { return new PartitionAttachmentRepository(this); } }
        public PartitionInstallationRepository PartitionInstallationRepository { get { return new PartitionInstallationRepository(this); } }
        public PartitionPhoneNumberRepository PartitionPhoneNumberRepository { get { return new PartitionPhoneNumberRepository(this); } }
        public PartitionServiceOrderRepository PartitionServiceOrderRepository { get { return new PartitionServiceOrderRepository(this); } }
        public PartitionZoneRepository PartitionZoneRepository { get { return new PartitionZoneRepository(this); } }
        public AccountEmailRepository AccountEmailRepository { get { return new AccountEmailRepository(this); } }
        public UserRepository UserRepository { get { return new UserRepository(this); } }
        public UserPhoneNumberRepository UserPhoneNumberRepository { get { return new UserPhoneNumberRepository(this); } }
        public ScheduleRepository ScheduleRepository { get { return new ScheduleRepository(this); } }
        public ActionRepository ActionRepository { get { return new ActionRepository(this); } }
        public ScheduledAlarmRepository ScheduledAlarmRepository { get { return new ScheduledAlarmRepository(this); } }
        public AlarmCodeRepository AlarmCodeRepository { get { return new AlarmCodeRepository(this); } }
        public TemplateAlarmCodeRepository TemplateAlarmCodeRepository { get { return new TemplateAlarmCodeRepository(this); } }
        public TemplateNameRepository TemplateNameRepository { get { return new TemplateNameRepository(this); } }
        public AlarmCodeEmailRepository AlarmCodeEmailRepository { get { return new AlarmCodeEmailRepository(this); } }
        public SmsGatewayRepository SmsGatewayRepository { get { return new SmsGatewayRepository(this); } }
        public AlarmCodeSmsRepository AlarmCodeSmsRepository { get { return new AlarmCodeSmsRepository(this); } }
        public CameraRepository CameraRepository { get { return new CameraRepository(this); } }
        public CameraChannelRepository CameraChannelRepository { get { return new CameraChannelRepository(this);} }
        public InstallerRepository InstallerRepository { get { return new InstallerRepository(this); } }
        public EventRepository EventRepository { get { return new EventRepository(this); } }
        public EventCommentRepository EventCommentRepository { get { return new EventCommentRepository(this); } }
        public TimeslotRepository TimeslotRepository { get { return new TimeslotRepository(this); } }
        /// <summary>
        /// These four repository types live in the WebOperator.DAL.Repository namespace, so their
        /// names are qualified here while the others resolve without qualification.
        /// </summary>
        public WebOperator.DAL.Repository.WebOperatorPreferenceRepository WebOperatorPreferenceRepository { get { return new Repository.WebOperatorPreferenceRepository(this); } }
        public WebOperator.DAL.Repository.AlarmCodePushRepository AlarmCodePushRepository { get { return new Repository.AlarmCodePushRepository(this); } }
        public WebOperator.DAL.Repository.AuditRepository AuditRepository { get { return new Repository.AuditRepository(this); } }
        public WebOperator.DAL.Repository.OperatorRepository OperatorRepository { get { return new Repository.OperatorRepository(this); } }
        /// <summary>
        /// Saves the pending changes of every repository created from this unit of work in a single
        /// CommitChanges call, so a failure leaves none of them saved by this call.
        /// </summary>
        public new void Commit() {
            base.CommitChanges();
        }
    }
}
