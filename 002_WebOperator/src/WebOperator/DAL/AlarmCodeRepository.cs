/*
 * Reads and writes alarm codes for the web operator, converting between xpoAlarmCode persistent
 * objects and AlarmCodeModel view models. Each public method opens its own UnitOfWork on the data
 * layer obtained from XpoHelper, and does all its loading, model building and committing inside
 * it, so no objects are shared between calls. The list readers load codes through partition
 * criteria plus any code without a Priority, then sort them in memory by priority number. Import,
 * insert and edit attach each code to an xpoPriority found by its number, and import and insert
 * create one when none exists.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Elnenix.Logging;
using QuariNex.XpoData.Elnenix;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using WebOperator.Controllers;

namespace WebOperator.DAL
{
    public partial class AlarmCodeRepository : BaseRepository<xpoAlarmCode, AlarmCodeModel>
    {
        public AlarmCodeRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        #region View Functions

        /// <summary>
        /// Returns the models for the given partition, ordered by priority number with codes
        /// lacking a Priority last; partition passes through dynamic and is cast to xpoPartition,
        /// so it has to hold one.
        /// </summary>
        public override IEnumerable<AlarmCodeModel> GetViewModels(object partition)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                dynamic currentPartition = partition;

                XPQuery<xpoAlarmCode> alarmcodeQuery = new XPQuery<xpoAlarmCode>(unitOfWork);
                CriteriaOperator filter = unitOfWork.PrepareCriteria((xpoPartition)currentPartition, alarmcodeQuery, null);
                //  As the Order By Priority no longer works via the filter, but must now be done manually
                filter = CriteriaOperator.Or(filter, new FunctionOperator(FunctionOperatorType.IsNull, new OperandProperty("Priority")));
                // Because of the OR, every code whose Priority is null matches whatever the
                // prepared criteria say. The sort that follows orders false before true on
                // Priority == null, so codes with a priority come first by ascending number. The 0
                // given to null priorities never mixes with real numbers, because the first key
                // already separates them: priorities 3, none, 1 become 1, 3, none.
                XPCollection<xpoAlarmCode> xpo_alarmcodes = new XPCollection<xpoAlarmCode>(unitOfWork, filter);
                //  Now manually sort them into correct order with nulls at the END (so opposite of DevEx, since their object model will work the other way round)

                List<xpoAlarmCode> xpo_alarmcodes_out = xpo_alarmcodes.OrderBy(a => a.Priority == null).ThenBy(a => a.Priority == null ? 0 : a.Priority.prioritynumber).ToList<xpoAlarmCode>();

                List<AlarmCodeModel> viewModels = new List<AlarmCodeModel>();
                // Models are built while the unit of work that loaded these objects is still open.
                foreach (xpoAlarmCode xpo_alarmcode in xpo_alarmcodes_out)
                {
                    viewModels.Add(new AlarmCodeModel(xpo_alarmcode));
                }
                return viewModels;
            }
        }

        /// <summary>
        /// Same query and ordering as GetViewModels, but the partition comes from the repository's
        /// Partition property and there is an optional template filter; a null templatenameid
        /// returns codes of every template.
        /// </summary>
        public IEnumerable<AlarmCodeModel> GetCodesByTemplate(long? templatenameid)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                // Uses the repository's Partition property rather than a parameter.
                dynamic currentPartition = Partition;

                XPQuery<xpoAlarmCode> alarmcodeQuery = new XPQuery<xpoAlarmCode>(unitOfWork);
                CriteriaOperator filter = unitOfWork.PrepareCriteria((xpoPartition)currentPartition, alarmcodeQuery, null);
                //  As the Order By Priority no longer works via the filter, but must now be done manually
                filter = CriteriaOperator.Or(filter, new FunctionOperator(FunctionOperatorType.IsNull, new OperandProperty("Priority")));
                if (templatenameid != null)
                {
                    // The AND wraps the whole widened filter, so a code must match the template
                    // even when it was let in only by having no Priority; a code with no Priority
                    // and another template is excluded.
                    filter = CriteriaOperator.And(filter, new BinaryOperator("TemplateName", (object)templatenameid, BinaryOperatorType.Equal));
                }
                XPCollection<xpoAlarmCode> xpo_alarmcodes = new XPCollection<xpoAlarmCode>(unitOfWork, filter);
                //  Now manually sort them into correct order with nulls at the END (so opposite of DevEx, since their object model will work the other way round)

                List<xpoAlarmCode> xpo_alarmcodes_out = xpo_alarmcodes.OrderBy(a => a.Priority == null).ThenBy(a => a.Priority == null ? 0 : a.Priority.prioritynumber).ToList<xpoAlarmCode>();

                List<AlarmCodeModel> viewModels = new List<AlarmCodeModel>();
                foreach (xpoAlarmCode xpo_alarmcode in xpo_alarmcodes_out)
                {
                    viewModels.Add(new AlarmCodeModel(xpo_alarmcode));
                }
                return viewModels;
            }
        }

        /// <summary>
        /// Adds or overwrites codes in the given partition and yields each model it wrote. As an
        /// iterator, nothing runs until the result is enumerated. The commit at the end runs only
        /// if the caller enumerates to completion, so stopping early leaves every change
        /// uncommitted.
        /// </summary>
        public IEnumerable<AlarmCodeModel> ImportCodes(IEnumerable<AlarmCodeModel> importCodes, xpoPartition partition, bool overwrite)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                // The partition is reloaded by key in this unit of work so created and found codes
                // reference an object of the same session; the passed instance is only read for
                // its partitionid.
                partition = unitOfWork.GetObjectByKey<xpoPartition>(partition.partitionid);
                foreach (AlarmCodeModel ac in importCodes)
                {
                    // A code matches only on its code within this partition; the same code in
                    // another partition counts as new here.
                    xpoAlarmCode dbAlarmCode = unitOfWork.FindObject<xpoAlarmCode>(new BinaryOperator("code", ac.code)
                        & new BinaryOperator("Partition", partition));
                    if (dbAlarmCode == null)
                    {
                        dbAlarmCode = new xpoAlarmCode(unitOfWork);
                        dbAlarmCode.code = ac.code;
                        dbAlarmCode.description = ac.description;
                        dbAlarmCode.Partition = partition;
                        // Reuses the priority with the same number; otherwise a new one is created.
                        dbAlarmCode.Priority = GetPriority(unitOfWork, ac.prioritynumber);
                        if (dbAlarmCode.Priority == null)
                        {
                            dbAlarmCode.Priority = new xpoPriority(unitOfWork);
                            dbAlarmCode.Priority.prioritynumber = ac.prioritynumber;
                        }
                        dbAlarmCode.Save();
                        yield return ac;
                    }
                    else if (overwrite)
                    {
                        {
                            // Existing code is overwritten only when overwrite is set; otherwise
                            // it is skipped and not yielded.
                            dbAlarmCode.code = ac.code;
                            dbAlarmCode.description = ac.description;
                            dbAlarmCode.Priority = GetPriority(unitOfWork, ac.prioritynumber);
                            if (dbAlarmCode.Priority == null)
                            {
                                dbAlarmCode.Priority = new xpoPriority(unitOfWork);
                                dbAlarmCode.Priority.prioritynumber = ac.prioritynumber;
                            }
                            // All SMS entries of an overwritten code are deleted; ToList copies
                            // the association first so deleting does not alter the collection
                            // being looped over.
                            foreach(xpoAlarmCodeSms acs in dbAlarmCode.xpoAlarmCodeSms.ToList())
                            {
                                acs.Delete();
                            }
                            dbAlarmCode.Save();
                            yield return ac;
                        }
                    }
                }

                // With no criteria, this collection covers stored alarm codes of every partition,
                // not only the imported one.
                XPCollection<xpoAlarmCode> xpo_alarmcodes = new XPCollection<xpoAlarmCode>(unitOfWork);

                foreach (xpoAlarmCode xpo_alarmcode in xpo_alarmcodes)
                {
                    if (xpo_alarmcode.Priority == null)
                    {
                        // Null priorities get priority number 0, or stay null if there is none.
                        xpo_alarmcode.Priority = GetPriority(unitOfWork, 0);
                    }
                }

                // One commit writes all created, updated and deleted objects together; it is
                // reached only after the last code has been yielded.
                unitOfWork.CommitChanges();
            }
        }

        #endregion View Functions

        /// <summary>
        /// The true argument reloads the code from the database, and a key that matches nothing
        /// gives an empty model instead of null.
        /// </summary>
        public override AlarmCodeModel GetViewModelByKey(object alarmcodeid)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                xpoAlarmCode xpo_alarmcode = unitOfWork.GetObjectByKey<xpoAlarmCode>(alarmcodeid, true);
                if (xpo_alarmcode != null)
                {
                    return new AlarmCodeModel(xpo_alarmcode);
                }
                else
                {
                    return new AlarmCodeModel();
                }
            }
        }

        /// <summary>
        /// Looks up the priority by number in the given unit of work (priorities are shared by all
        /// partitions); null when there is no match.
        /// </summary>
        private xpoPriority GetPriority(UnitOfWork unitOfWork, long prioritynumber)
        {
            return unitOfWork.GetObjectByKey<xpoPriority>(prioritynumber);
        }

        #region Db Functions

        /// <summary>
        /// Creates a code in the repository's Partition, reloaded by key in this unit of work, and
        /// creates an xpoPriority with the model's number when none exists; the object is committed
        /// before the log line reads its partition name.
        /// </summary>
        public override xpoAlarmCode Insert(AlarmCodeModel viewModel)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                xpoAlarmCode alarmcode = new xpoAlarmCode(unitOfWork);
                alarmcode.Partition = unitOfWork.GetObjectByKey<xpoPartition>(Partition.partitionid);
                alarmcode.Priority = GetPriority(unitOfWork, viewModel.prioritynumber);
                if (alarmcode.Priority == null)
                {
                    alarmcode.Priority = new xpoPriority(unitOfWork);
                    alarmcode.Priority.prioritynumber = viewModel.prioritynumber;
                }
                SetFields(unitOfWork, alarmcode, viewModel);
                alarmcode.Save();
                unitOfWork.CommitChanges();

                Log.Instance.From("WebOperator").With(alarmcode.Partition.partitionname)
                        .Info("'{0}' has been created in '{1}' Alarm Code table", alarmcode.code, alarmcode.Partition.partitionname);
                return alarmcode;
            }
        }

        /// <summary>
        /// Updates the code whose key is viewModel.Id, which has to exist. Unlike Insert, no
        /// priority is created, so a number with no matching xpoPriority leaves the code with a
        /// null Priority; the partition stays as it was.
        /// </summary>
        public override xpoAlarmCode Edit(AlarmCodeModel viewModel)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                xpoAlarmCode alarmcode = unitOfWork.GetObjectByKey<xpoAlarmCode>(viewModel.Id);
                alarmcode.Priority = GetPriority(unitOfWork, viewModel.prioritynumber);
                SetFields(unitOfWork, alarmcode, viewModel);
                alarmcode.Save();
                unitOfWork.CommitChanges();

                Log.Instance.From("WebOperator").With(alarmcode.Partition.partitionname)
                        .Info("The '{0}' Alarm Code in the '{1}' Alarm Code table has been updated", alarmcode.code, alarmcode.Partition.partitionname);
                return alarmcode;
            }
        }

        /// <summary>
        /// The model's fields, and the schedule, camera channel and attachment it names by id (none
        /// for a null id).
        /// </summary>
        private static void SetFields(UnitOfWork unitOfWork, xpoAlarmCode alarmcode, AlarmCodeModel viewModel)
        {
            alarmcode.type = viewModel.type;
            alarmcode.code = viewModel.code;
            alarmcode.description = viewModel.description;
            alarmcode.notes = viewModel.notes;
            alarmcode.listorder = viewModel.listorder;
            alarmcode.disablestart = viewModel.disablestart;
            alarmcode.disableend = viewModel.disableend;
            alarmcode.autoserviceorder = viewModel.autoserviceorder;
            alarmcode.autotype = viewModel.autotype;
            // GetObjectByKey returns null for an id that matches no row, so an unknown id clears
            // the reference just as a null id does.
            alarmcode.Schedule = viewModel.scheduleid == null ? null : unitOfWork.GetObjectByKey<xpoSchedule>(viewModel.scheduleid.Value);
            alarmcode.Channel = viewModel.camerachannelid == null ? null : unitOfWork.GetObjectByKey<xpoCameraChannel>(viewModel.camerachannelid.Value);
            alarmcode.PartitionAttachment = viewModel.attachmentid == null ? null : unitOfWork.GetObjectByKey<xpoPartitionAttachment>(viewModel.attachmentid.Value);
        }

        #endregion Db Functions
    }
}
