using DevExpress.Xpo;

namespace Reports.Model
{
    /// <summary>A new report layout record, created by name from the layout panel.</summary>
    public class Layout
    {
        private readonly ReportLayout record;

        private Layout(ReportLayout record)
        {
            this.record = record;
        }

        public ReportLayout Record { get { return record; } }

        public static Layout CreateNewLayout(Session session, string name)
        {
            return new Layout(new ReportLayout(session) { Name = name, IsActive = true });
        }

        public void Save()
        {
            record.Save();
        }
    }
}
