// Stand-in for DevExpress.Xpf.NavBar: a WPF control that holds its groups; a group shows its content.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DevExpress.Xpf.NavBar
{
	public enum DisplaySource { Items, Content }

	[ContentProperty("Groups")]
	public class NavBarControl : Control
	{
		public NavBarControl() { Groups = new ObservableCollection<NavBarGroup>(); }
		public ObservableCollection<NavBarGroup> Groups { get; private set; }
		public NavBarGroup ActiveGroup { get; set; }
	}

	public class NavBarGroup : ContentControl
	{
		public DisplaySource DisplaySource { get; set; }
		public object Header { get; set; }
	}
}
