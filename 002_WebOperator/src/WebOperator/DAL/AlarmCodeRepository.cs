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
    /// <summary>
    /// Repository for alarm codes: each public method opens its own unit of work from a fresh data
    /// layer, so objects never cross calls.
    /// </summary>
    public class AlarmCodeRepository : BaseRepository<xpoAlarmCode, AlarmCodeModel>
    {
        public AlarmCodeRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        #region View Functions

        /// <summary>
        /// Lists the partition's alarm codes plus any code with no priority, sorted by priority
        /// number with unprioritised codes last.
        /// </summary>
        public override IEnumerable<AlarmCodeModel> GetViewModels(object partition)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                // When AutoCloningPartition is set, the partition service's partition overrides
                // the argument.
                dynamic currentPartition = AutoCloningPartition ? Q.Service<IPartitionService>().Partition : partition;

                XPQuery<xpoAlarmCode> alarmcodeQuery = new XPQuery<xpoAlarmCode>(unitOfWork);
                // PrepareCriteria scopes the query to the chosen partition; the Or below widens it
                // so codes without a priority are not dropped.
                CriteriaOperator filter = unitOfWork.PrepareCriteria((xpoPartition)currentPartition, alarmcodeQuery, null);
                //  As the Order By Priority no longer works via the filter, but must now be done manually
                filter = CriteriaOperator.Or(filter, new FunctionOperator(FunctionOperatorType.IsNull, new OperandProperty("Priority.Priority")));
                // The search string is applied after the Or, so it narrows both the partition rows
                // and the null-priority rows.
                ViewHelper.FilterWithSearchString(GetType(), ref filter);

                alarmcodeQuery.Filter = filter;
                // Rows are loaded here and sorted in memory below, because ordering in the query
                // put null priorities in the wrong place.
                XPCollection<xpoAlarmCode> xpo_alarmcodes = new XPCollection<xpoAlarmCode>(unitOfWork, alarmcodeQuery);
                //  Now manually sort them into correct order with nulls at the END (so opposite of DevEx, since their object model will work the other way round)

                List<xpoAlarmCode> xpo_alarmcodes_out = Q.OrderBy(xpo_alarmcodes, "Priority.Priority", false).ToList<xpoAlarmCode>();

                List<AlarmCodeModel> viewModels = new List<AlarmCodeModel>();
                foreach (xpoAlarmCode xpo_alarmcode in xpo_alarmcodes_out)
                {
                    viewModels.Add(new AlarmCodeModel(xpo_alarmcode));
                }
                // Models are built inside the using block, while the unit of work can still load
                // referenced objects.
                return viewModels;
            }
        }

        /// <summary>
        /// Same listing as GetViewModels, optionally limited to one template; a null id returns
        /// codes from every template.
        /// </summary>
        public IEnumerable<AlarmCodeModel> GetCodesByTemplate(long? templatenameid)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                // Uses the repository's Partition property rather than a parameter when
                // AutoCloningPartition is off.
                dynamic currentPartition = AutoCloningPartition ? Q.Service<IPartitionService>().Partition : Partition;

                XPQuery<xpoAlarmCode> alarmcodeQuery = new XPQuery<xpoAlarmCode>(unitOfWork);
                CriteriaOperator filter = unitOfWork.PrepareCriteria((xpoPartition)currentPartition, alarmcodeQuery, null);
                //  As the Order By Priority no longer works via the filter, but must now be done manually
                filter = CriteriaOperator.Or(filter, new FunctionOperator(FunctionOperatorType.IsNull, new OperandProperty("Priority.Priority")));
                if (templatenameid != null)
                {
                    // The template filter is And-ed onto the widened criteria, so null-priority
                    // codes must also match the template.
                    filter = CriteriaOperator.And(filter, new BinaryOperator("TemplateName", templatenameid, BinaryOperatorType.Equal));
                }
                ViewHelper.FilterWithSearchString(GetType(), ref filter);

                alarmcodeQuery.Filter = filter;
                XPCollection<xpoAlarmCode> xpo_alarmcodes = new XPCollection<xpoAlarmCode>(unitOfWork, alarmcodeQuery);
                //  Now manually sort them into correct order with nulls at the END (so opposite of DevEx, since their object model will work the other way round)

                List<xpoAlarmCode> xpo_alarmcodes_out = Q.OrderBy(xpo_alarmcodes, "Priority.Priority", false).ToList<xpoAlarmCode>();

                List<AlarmCodeModel> viewModels = new List<AlarmCodeModel>();
                foreach (xpoAlarmCode xpo_alarmcode in xpo_alarmcodes_out)
                {
                    viewModels.Add(new AlarmCodeModel(xpo_alarmcode));
                }
                return viewModels;
            }
        }

        /// <summary>
        /// Iterator: nothing runs and nothing is committed until the caller enumerates every result
        /// to the end.
        /// </summary>
        public IEnumerable<AlarmCodeModel> ImportCodes(IEnumerable<AlarmCodeModel> importCodes, xpoPartition partition, bool overwrite)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                foreach (AlarmCodeModel ac in importCodes)
                {
                    // Codes are matched by code text within the given partition, so the same code
                    // may exist in other partitions.
                    xpoAlarmCode dbAlarmCode = XpoHelper.GetXpoObject<xpoAlarmCode>(unitOfWork, new BinaryOperator("AlarmCode", ac.AlarmCode)
                        & new BinaryOperator("Partition", partition));
                    // New code: created with all imported fields and yielded to the caller as
                    // imported.
                    if (dbAlarmCode == null)
                    {
                        dbAlarmCode = new xpoAlarmCode(unitOfWork);
                        dbAlarmCode.AlarmCode = ac.AlarmCode;
                        dbAlarmCode.Description = ac.Description;
                        // TemplateName is used as the key of the response plan template.
                        dbAlarmCode.ResponsesResponsePlansTemplates = GetXpoObjectByKey<xpoResponsesResponsePlansTemplates>(unitOfWork, ac.TemplateName);
                        dbAlarmCode.Partition = partition;
                        dbAlarmCode.Secondlanguage = ac.Secondlanguage;
                        // Reuses the partition's priority with the same number; otherwise a new
                        // one labelled "Imported Priority N" is created in that partition.
                        dbAlarmCode.Priority = partition.Priorities.FirstOrDefault(p => p.PriorityNumber == ac.PriorityNumber);
                        if (dbAlarmCode.Priority == null)
                        {
                            dbAlarmCode.Priority = new xpoPriority(unitOfWork);
                            dbAlarmCode.Priority.PriorityNumber = ac.PriorityNumber;
                            dbAlarmCode.Priority.PriorityDescription = "Imported Priority " + ac.PriorityNumber.ToString();
                            dbAlarmCode.Priority.Partition = partition;
                        }
                        // Save only marks the object in the unit of work; the database write
                        // happens at CommitChanges below.
                        dbAlarmCode.Save();
                        yield return ac;
                    }
                    else if (overwrite)
                    {
                        //  Only Import if there's no associated trigger alarms
                        if (dbAlarmCode.TriggerAlarms.Count == 0)
                        {
                            // Existing code is overwritten only when overwrite is set and no
                            // trigger alarms refer to it; otherwise it is skipped and not yielded.
                            dbAlarmCode.AlarmCode = ac.AlarmCode;
                            dbAlarmCode.Description = ac.Description;
                            dbAlarmCode.ResponsesResponsePlansTemplates = GetXpoObjectByKey<xpoResponsesResponsePlansTemplates>(unitOfWork, ac.TemplateName);
                            dbAlarmCode.Secondlanguage = ac.Secondlanguage;
                            dbAlarmCode.Priority = partition.Priorities.FirstOrDefault(p => p.PriorityNumber == ac.PriorityNumber);
                            if (dbAlarmCode.Priority == null)
                            {
                                dbAlarmCode.Priority = new xpoPriority(unitOfWork);
                                dbAlarmCode.Priority.PriorityNumber = ac.PriorityNumber;
                                dbAlarmCode.Priority.PriorityDescription = "Imported Priority " + ac.PriorityNumber.ToString();
                                dbAlarmCode.Priority.Partition = partition;
                            }
                            // Overwriting removes every SMS notification attached to the code.
                            foreach(xpoAlarmCodeSms acs in dbAlarmCode.AlarmCodeSms)
                            {
                                acs.Delete();
                            }
                            dbAlarmCode.Save();
                            yield return ac;
                        }
                    }
                }

                // Loads every alarm code with no partition filter, so codes from other partitions
                // are also assigned a priority from this partition.
                XPCollection<xpoAlarmCode> xpo_alarmcodes = new XPCollection<xpoAlarmCode>(unitOfWork);

                foreach (xpoAlarmCode xpo_alarmcode in xpo_alarmcodes)
                {
                    if (xpo_alarmcode.Priority == null)
                    {
                        // Null priorities get the partition's priority number 0, or stay null if
                        // it has none.
                        xpo_alarmcode.Priority = (from p in partition.Priorities
                                                  where p.PriorityNumber == 0
                                                  select p).FirstOrDefault();
                    }
                }

                // All inserts, overwrites, deletions and priority fixes commit together in one
                // transaction at the end.
                unitOfWork.CommitChanges();
            }
        }

        #endregion View Functions

        /// <summary>
        /// Returns an empty model instead of null when the key is not found.
        /// </summary>
        public override AlarmCodeModel GetViewModelByKey(object alarmcodeid)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                // The true argument makes XPO return deleted objects too.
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
        /// Looks up the priority by number in the repository's Partition, not the partition of the
        /// model; null when there is no partition or no match.
        /// </summary>
        private xpoPriority GetPriority(long prioritynumber)
        {
            if (Partition != null)
            {
                foreach (xpoPriority p in Partition.Priorities)
                {
                    if (p.PriorityNumber == prioritynumber)
                    {
                        return p;
                    }
                }
            }

            return null;
        }

        #region Db Functions

        /// <summary>
        /// Creates a code in the model's partition, adding an "Imported Priority N" priority when
        /// none matches the number.
        /// </summary>
        public override xpoAlarmCode Insert(AlarmCodeModel viewModel)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                xpoAlarmCode alarmcode = new xpoAlarmCode(unitOfWork);
                alarmcode.AlarmCode = viewModel.AlarmCode;
                alarmcode.Description = viewModel.Description;
                alarmcode.ResponsesResponsePlansTemplates = GetXpoObjectByKey<xpoResponsesResponsePlansTemplates>(unitOfWork, viewModel.TemplateName);
                alarmcode.Partition = unitOfWork.GetObjectByKey<xpoPartition>(viewModel.Partition.Id);
                alarmcode.Secondlanguage = viewModel.Secondlanguage;
                // GetPriority returns an object loaded in another session, not in this unit of
                // work.
                alarmcode.Priority = GetPriority(viewModel.PriorityNumber);
                if (alarmcode.Priority == null)
                {
                    alarmcode.Priority = new xpoPriority(unitOfWork);
                    alarmcode.Priority.PriorityDescription = "Imported Priority " + viewModel.PriorityNumber.ToString();
                    alarmcode.Priority.PriorityNumber = viewModel.PriorityNumber;
                    alarmcode.Priority.Partition = alarmcode.Partition;
                }
                // Only Save is called, with no CommitChanges.
                alarmcode.Save();

                Log.Instance.From("WebOperator").With(alarmcode.Partition.PartitionDescription)
                        .Info("'{0}' has been created in '{1}' Alarm Code table", alarmcode.AlarmCode, alarmcode.Partition.PartitionDescription);
                return alarmcode;
            }
        }

        /// <summary>
        /// Updates every field of an existing code; a priority number with no match sets the
        /// priority to null.
        /// </summary>
        public override xpoAlarmCode Edit(AlarmCodeModel viewModel)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                // A missing id gives a null object and the next line throws.
                xpoAlarmCode alarmcode = GetXpoObjectByKey(unitOfWork, viewModel.AlarmCodeID);
                alarmcode.AlarmCode = viewModel.AlarmCode;
                alarmcode.Description = viewModel.Description;
                alarmcode.ResponsesResponsePlansTemplates = GetXpoObjectByKey<xpoResponsesResponsePlansTemplates>(unitOfWork, viewModel.TemplateName);
                alarmcode.Partition = unitOfWork.GetObjectByKey<xpoPartition>(viewModel.Partition.Id);
                alarmcode.Secondlanguage = viewModel.Secondlanguage;
                alarmcode.Priority = GetPriority(viewModel.PriorityNumber);
                alarmcode.Save();

                Log.Instance.From("WebOperator").With(alarmcode.Partition.PartitionDescription)
                        .Info("The '{0}' Alarm Code in the '{1}' Alarm Code table has been updated", alarmcode.AlarmCode, alarmcode.Partition.PartitionDescription);
                return alarmcode;
            }
        }

        #endregion Db Functions
    }
}
