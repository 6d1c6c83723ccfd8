// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Docking, Docking2010), written for this
// project: a dock panel is a plain panel; the tabbed view holds nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : Component
    {
    }
}
