// Stand-in for DevExpress.Xpf.WindowsUI: the command button is a plain WPF button.
using System.Windows.Controls;

namespace DevExpress.Xpf.WindowsUI
{
	public class CommandButton : Button { }
}

namespace DevExpress.Xpf.WindowsUI.Navigation { }
