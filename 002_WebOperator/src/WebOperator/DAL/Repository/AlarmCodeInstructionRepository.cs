using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web.Configuration;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;

using QuariNex.XpoData.Elnenix;
using QuariNex.XpoData.Elnenix.Types;

using WebOperator.Models.ViewModels;

namespace WebOperator.DAL.Repository
{
    //
    // AlarmCodeInstruction Repository : BaseRepository<xpoAlarmCodeInstruction, AlarmCodeInstructionModel>
    //
    public class AlarmCodeInstructionRepository : BaseRepository<xpoAlarmCodeInstruction, AlarmCodeIntructionModel>
    {
        public AlarmCodeInstructionRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        //
        // Get Models for Specific alarmcode
        //
        // alarmcode - is our foreign key for instructions
        //
        public override IEnumerable<AlarmCodeIntructionModel> GetViewModels(object alarmcode)
        {
            // Condition: give all instructions for specific alarmcode
            //
            var Crit = CriteriaOperator.Parse("alarmcode = ?", alarmcode);
            // we dont want to sort or page, so those parameters are null
            //
            var instructions = GetAll(Crit, null, null);

            // ToArray runs the query here, so the caller gets a fixed array rather than a deferred
            // query. No matching instructions gives an empty array, not null.
            return instructions.Select(i => new AlarmCodeIntructionModel {
                alarmcode = i.alarmcode,
                instructionid = i.instructionid,
                instruction = i.instruction
            }).ToArray();
        }

        //
        // Get Model By Key
        //
        // returns a specific ViewModel identified by the key for alarmcode model
        //
        public override AlarmCodeIntructionModel GetViewModelByKey(object instructionid)
        {
            // An id that is not found, or an ArgumentNullException from the lookup or the mapping,
            // gives a null result. Any other exception still reaches the caller.
            try
            {
                // Find the specific record by alarmcode model
                //
                var instruction = GetXpo(instructionid);
                if (instruction == null) return null;

                // Specific instruction information
                //
                return new AlarmCodeIntructionModel
                {
                    alarmcode = instruction.alarmcode,
                    instructionid = instruction.instructionid,
                    instruction = instruction.instruction
                };
            }
            catch (ArgumentNullException ex)
            {
                // The message goes only to the debug output, so in a release build the failure is
                // silent apart from the null return.
                Debug.Write(ex.Message);
                return null;
            }
        }
    }
}
