// Stand-in for DevExpress WinForms (DevExpress.XtraBars: alerts), written for this project.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }

    public class AlertControl : Component
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public AlertControl() { }

        public AlertControl(IContainer container) { if (container != null) container.Add(this); }

        public AlertFormLocation FormLocation { get; set; }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }
}
