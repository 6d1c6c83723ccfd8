using System.Drawing;

namespace Reports.Model
{
    /// <summary>Texts and colours the report forms show.</summary>
    public static class Rec
    {
        public const string MaterialTransit = "Material Transit";
        public const string Report = "Report";
        public const string Design = "Design";
        public const string TheInternalSystem = "Internal System";
        public const string NoCommandHasBeenSelected = "No command has been selected.";
        public const string DisplayTimestamp = " (timestamp)";
        public static readonly Color ReportFormColour = SystemColors.Control;
    }
}
