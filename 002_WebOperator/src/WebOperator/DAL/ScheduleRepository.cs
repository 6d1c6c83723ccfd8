/*
 * Reads and writes schedules tied to partitions through their PartitionSchedules links, returning
 * them as ScheduleModel objects built by Select0. Lookups go by partition, account, user or
 * schedule id. Edit and Insert copy model values onto a loaded or new xpoSchedule, attach a
 * partition with SetPartition and hand the object back uncommitted. EditActiveDetection instead
 * sends the auto-detection flag to a stored procedure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data.Common;
using DevExpress.Xpo;
using QuariNex.DevUtils;
using QuariNex.XpoData;
using QuariNex.XpoData.Elnenix;
using QuariNex.BusinessRules;
using WebOperator.Models;
using WebOperator.ViewModels;

namespace WebOperator.DAL
{
    public partial class ScheduleRepository : BaseRepository<xpoSchedule, ScheduleModel>
    {
        public ScheduleRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        public override IEnumerable<ScheduleModel> GetViewModels(object partitionkey)
        {
            // The key is the partition's id; the account number is that of the partition's account.
            long partitionaccountnumber = Xpo.GetObjectByKey<xpoPartition>(partitionkey).Account.accountnumber;
            // The same key is also cast to long, so it must be a boxed long. A schedule is kept
            // when any of its partition links matches both this partition id and the partition's
            // account number.
            long partitionnumber = (long)partitionkey;

            return Xpo.Query<xpoSchedule>()
                .Where(p => p.PartitionSchedules.Any(ps => ps.Partition.Account.accountnumber == partitionaccountnumber && ps.Partition.partitionid == partitionnumber))
                .Select(p => p.Select0());
        }

        public ScheduleModel GetViewModelForAlarmCode(long scheduleid)
        {
            // FirstOrDefault gives null when no schedule has this id.
            return Xpo.Query<xpoSchedule>()
                .Where(p => p.scheduleid == scheduleid)
                .Select(p => p.Select0()).FirstOrDefault();
        }

        /// <summary>
        /// Update ScheduleModel.IsAutoDetecting
        /// </summary>
        public void EditActiveDetection(ScheduleModel schedule,xpoPartition partition)
        {
            List<ParameterValue> parameters = new List<ParameterValue>();
            parameters.Add(new ParameterValue() { Name = "@accountnumber", Value = partition.Account.accountnumber });
            parameters.Add(new ParameterValue() { Name = "@partitionnumber", Value = partition.partitionid });
            parameters.Add(new ParameterValue() { Name = "@daytype", Value = schedule.daytype });
            // Day types other than "All" are sent as the character code of their first letter, so
            // "Monday" gives 77, while "All" gives 0.
            parameters.Add(new ParameterValue() { Name = "@setformarkingby", Value = schedule.daytype == "All" ? 0 : (int)schedule.daytype[0] });
            parameters.Add(new ParameterValue() { Name = "@isautodetecting", Value = schedule.IsAutoDetecting });
           
            if (schedule.Id > 0)
            {
                parameters.Add(new ParameterValue() { Name = "@id", Value = schedule.Id }); 
                this.ExecuteProcedureNonQuery(Xpo, "xpoScheduleEditActiveDetection",0,parameters);
            }

            //else, it is null(NOT DEFINE), can be ignored.
        }

        public override ScheduleModel GetViewModelByKey(object scheduleid)
        {
            long id = (long)scheduleid;

            // SingleOrDefault gives null when no schedule has this id and throws if more than one
            // does.
            return Xpo.Query<xpoSchedule>()
            .Where(p => p.scheduleid == id)
            .Select(p => p.Select0()).SingleOrDefault();
        }

        public IEnumerable<ScheduleModel> GetUserRestrictedSchedules(long? accountnumber)
        {
           
      
                return
                    Xpo.Query<xpoSchedule>()
                    .Where(
                        p => 
                            p.PartitionSchedules.Any(ps => ps.Partition.Account.accountnumber == accountnumber)
                    ).Select(p => p.Select0());
           
        }

        public ScheduleModel GetUserSchedule(long? userid)
        {
            try
            {
                xpoUser userinfo = Xpo.Query<xpoUser>().Where(p => p.userid == userid).FirstOrDefault();
                if (userinfo == null) return null;

                //Account Number is always populated for operator and Monitoring Centre other than System User
                Int64 accountnumber = userinfo.Partition == null || userinfo.Partition.Account == null ? 0 : userinfo.Partition.Account.accountnumber;
                // A user with no partition, or whose partition has no account, counts as account 0
                // and gets no schedule.
                if (accountnumber == 0) return null;
                    
                // Of all the schedules linked to the account, the one with the lowest Id is
                // returned.
                return
                    Xpo.Query<xpoSchedule>()
                    .Where(
                        p =>
                            p.PartitionSchedules.Any(ps => ps.Partition.Account.accountnumber == accountnumber)
                    ).Select(p => p.Select0()).OrderBy(p => p.Id).FirstOrDefault();
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public xpoSchedule Edit(ScheduleModel viewModel, string propertyName, byte[] targetValues)
        {
            xpoSchedule graph = Xpo.GetObjectByKey<xpoSchedule>(viewModel.Id);

            if (graph != null)
            {
                bool edited = false;
                // The name "all" copies every base model value, and edited then takes whatever
                // SetBaseModelPropertyValues returns.
                if (propertyName == "all")
                {
                    edited = SetBaseModelPropertyValues(graph, viewModel);
                }
                else
                {
                    // The property name gets its first letter uppercased, so "daytype" becomes
                    // "Daytype". That property's value is read from the model and written to the
                    // entity by reflection, and a name missing on either type makes InvokeMember
                    // throw.
                    graph.GetType().InvokeMember((propertyName[0].ToString().ToUpper() + propertyName.Substring(1)).Trim(),
                    System.Reflection.BindingFlags.SetProperty,
                    null, graph, new object[] { viewModel.GetType().InvokeMember((propertyName[0].ToString().ToUpper() + propertyName.Substring(1)).Trim(), 
                            System.Reflection.BindingFlags.GetProperty, 
                            null, viewModel, null) });
                    edited = true;
                }

                // The version bytes are set on the loaded object even when null is returned
                // because nothing was edited.
                graph.bsversion = targetValues;

                return edited ? graph : null;
            }

            return null;
        }

        public xpoSchedule Edit(ScheduleModel viewModel,xpoPartition partition)
        {
            xpoSchedule graph = Xpo.GetObjectByKey<xpoSchedule>(viewModel.Id);

            // A null return means no schedule has the model's id.
            if (graph == null) return graph; //could happen if the post has changed. 

            SetBaseModelPropertyValues(graph, viewModel);

            graph.SetPartition(partition);
            // Business rules are checked on the updated graph, but the loaded graph is returned
            // whether or not any rule is broken.
            bool isvalid = this.BusinessRules.isValid(graph);
            foreach (string rule in this.BusinessRules.BeokenRulesInfo())
            {
                BrokenRule issue = this.BusinessRules.BeokenRules().Where(p => p.RuleInfo == rule).FirstOrDefault();
                return graph;
            }


            return graph;
        }

        public xpoSchedule Insert(ScheduleModel viewModel,xpoPartition partition)
        {
            xpoSchedule graph = (xpoSchedule)Xpo.CreateXpoObjectInstance<xpoSchedule>();
            SetBaseModelPropertyValues(graph, viewModel);

            // The new schedule is linked to the given partition after its values have been copied
            // from the model.
            graph.SetPartition(partition);

            return graph;
        }
    }
}
