// Stand-in for DevExpress.Xpf.Core: DXWindow is a plain WPF window; DialogService is the MVVM dialog behaviour placed in XAML.
using System;
using System.Windows;
using System.Windows.Threading;

namespace DevExpress.Xpf.Core
{
	public class DXWindow : Window { }

	public class ValueChangedEventArgs<T> : EventArgs
	{
		public ValueChangedEventArgs(T oldValue, T newValue) { OldValue = oldValue; NewValue = newValue; }
		public T OldValue { get; private set; }
		public T NewValue { get; private set; }
	}

	public static class DispatcherHelper
	{
		/// <summary>Runs the dispatcher's queued work down to background priority.</summary>
		public static void DoEvents()
		{
			Dispatcher.CurrentDispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { }));
		}
	}

	/// <summary>Dialog behaviour: its name is the key view models look it up by; it shows a view in a window.</summary>
	public class DialogService : DevExpress.Mvvm.UI.Interactivity.Behavior, DevExpress.Mvvm.IDialogService
	{
		public DialogService() { SingleWindow = true; DevExpress.Mvvm.ViewModelBase.Services.Add(this); }
		public bool SingleWindow { get; set; }

		/// <summary>Shows the view named documentType (a type of the program) with the view model as its data context, in a modal window.</summary>
		public DevExpress.Mvvm.MessageResult ShowDialog(DevExpress.Mvvm.MessageButton dialogButtons, string title, string documentType, object viewModel)
		{
			Type viewType = null;
			var entry = System.Reflection.Assembly.GetEntryAssembly();
			if (entry != null)
				foreach (var t in entry.GetTypes()) if (t.Name == documentType) { viewType = t; break; }
			var view = viewType == null ? null : (FrameworkElement)Activator.CreateInstance(viewType);
			if (view != null) view.DataContext = viewModel;
			var window = new DXWindow { Title = title, Content = view, Style = DialogStyle, SizeToContent = SizeToContent.WidthAndHeight };
			return window.ShowDialog() == true ? DevExpress.Mvvm.MessageResult.OK : DevExpress.Mvvm.MessageResult.Cancel;
		}
		public string ViewTypeName { get; set; }
		public Style DialogStyle { get; set; }
	}
}

namespace DevExpress.Xpf.Core.Native { }
