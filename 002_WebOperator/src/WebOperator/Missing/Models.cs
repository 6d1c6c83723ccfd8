using QuariNex.XpoData.Elnenix;

namespace WebOperator.Models.ViewModels
{
	/// <summary>One instruction of an alarm code, as the instruction repository hands it out.</summary>
	public class AlarmCodeIntructionModel : _BaseModel<xpoAlarmCodeInstruction>
	{
		public long alarmcode { get; set; }
		public long instructionid { get; set; }
		public string instruction { get; set; }

		public override void GetData(xpoAlarmCodeInstruction model)
		{
			alarmcode = model.alarmcode;
			instructionid = model.instructionid;
			instruction = model.instruction;
		}
	}
}

namespace WebOperator.Models
{
	public partial class PartitionModel
	{
		/// <summary>Whether e-mail and SMS are sent while the partition is in test mode (stored as its number).</summary>
		public enum tTestEmailSmsEnable
		{
			Disabled = 0,
			Enabled = 1
		}
	}
}
