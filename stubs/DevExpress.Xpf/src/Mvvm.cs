// Stand-in for DevExpress.Mvvm: view-model base with services found by key, delegate commands, and the XAML behaviours collection.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Mvvm
{
	public enum MessageButton { OK, OKCancel, YesNo, YesNoCancel }
	public enum MessageResult { None, OK, Cancel, Yes, No }

	public interface IDialogService
	{
		bool SingleWindow { get; }
		MessageResult ShowDialog(MessageButton dialogButtons, string title, string documentType, object viewModel);
	}

	public abstract class BindableBase : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
		{
			if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		protected void RaisePropertiesChanged(params string[] propertyNames)
		{
			foreach (var name in propertyNames) RaisePropertyChanged(name);
		}
	}

	public interface ICurrentWindowService
	{
		void Close();
	}

	public abstract class ViewModelBase : BindableBase
	{
		object parameter;
		/// <summary>The value handed to the view model by the service that opened it.</summary>
		public object Parameter
		{
			get { return parameter; }
			set { parameter = value; OnParameterChanged(value); }
		}
		protected virtual void OnParameterChanged(object parameter) { }

		/// <summary>Services placed in the views (behaviours), found by their name. Kept as objects so view models load without WPF.</summary>
		public static readonly System.Collections.Generic.List<object> Services = new System.Collections.Generic.List<object>();

		protected T GetService<T>(string key) where T : class
		{
			foreach (var s in Services)
				if (s is T && key.Equals(s.GetType().GetProperty("Name").GetValue(s, null))) return s as T;
			return null;
		}
		protected T GetService<T>() where T : class
		{
			foreach (var s in Services) if (s is T) return s as T;
			return null;
		}
	}

	public class DelegateCommand<T> : ICommand
	{
		readonly Action<T> execute;
		readonly Func<T, bool> canExecute;
		public DelegateCommand(Action<T> execute) : this(execute, null) { }
		public DelegateCommand(Action<T> execute, Func<T, bool> canExecute) { this.execute = execute; this.canExecute = canExecute; }
		public event EventHandler CanExecuteChanged;
		public bool CanExecute(T parameter) { return canExecute == null || canExecute(parameter); }
		public void Execute(T parameter) { if (CanExecute(parameter)) execute(parameter); }
		bool ICommand.CanExecute(object parameter) { return CanExecute((T)parameter); }
		void ICommand.Execute(object parameter) { Execute((T)parameter); }
		public void RaiseCanExecuteChanged() { if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty); }
	}

	public class DelegateCommand : ICommand
	{
		readonly Action execute;
		readonly Func<bool> canExecute;
		public DelegateCommand(Action execute) : this(execute, null) { }
		public DelegateCommand(Action execute, Func<bool> canExecute) { this.execute = execute; this.canExecute = canExecute; }
		public event EventHandler CanExecuteChanged;
		public bool CanExecute() { return canExecute == null || canExecute(); }
		public void Execute() { if (CanExecute()) execute(); }
		bool ICommand.CanExecute(object parameter) { return CanExecute(); }
		void ICommand.Execute(object parameter) { Execute(); }
		public void RaiseCanExecuteChanged() { if (CanExecuteChanged != null) CanExecuteChanged(this, EventArgs.Empty); }
	}
}

namespace DevExpress.Mvvm.UI.Interactivity
{
	public class Behavior : FrameworkElement
	{
		public DependencyObject AssociatedObject { get; internal set; }
	}

	public class BehaviorCollection : ObservableCollection<Behavior> { }

	public static class Interaction
	{
		public static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached(
			"BehaviorsInternal", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

		public static BehaviorCollection GetBehaviors(DependencyObject d)
		{
			var behaviors = (BehaviorCollection)d.GetValue(BehaviorsProperty);
			if (behaviors == null)
			{
				behaviors = new BehaviorCollection();
				d.SetValue(BehaviorsProperty, behaviors);
			}
			return behaviors;
		}
	}
}
