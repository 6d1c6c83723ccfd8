// Stand-in for DevExpress.Xpf.Editors: plain WPF editors that hold an EditValue and raise EditValueChanging.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DevExpress.Xpf.Editors
{
	public class EditValueChangingEventArgs : RoutedEventArgs
	{
		public object OldValue { get; set; }
		public object NewValue { get; set; }
		public bool IsCancel { get; set; }
	}
	public delegate void EditValueChangingEventHandler(object sender, EditValueChangingEventArgs e);

	public class ValidationEventArgs : RoutedEventArgs
	{
		public object Value { get; set; }
		public bool IsValid { get; set; } = true;
		public object ErrorContent { get; set; }
	}

	public delegate void ValidationEventHandler(object sender, ValidationEventArgs e);

	public class BaseEdit : ContentControl
	{
		/// <summary>Raised with each new value; an invalid one leaves its ErrorContent on the editor.</summary>
		public event ValidationEventHandler Validate;
		public static readonly DependencyProperty EditValueProperty = DependencyProperty.Register("EditValue", typeof(object), typeof(BaseEdit),
			new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnEditValueChanged, CoerceEditValue));
		public event EditValueChangingEventHandler EditValueChanging;
		public event EventHandler EditValueChanged;
		public object EditValue
		{
			get { return GetValue(EditValueProperty); }
			set { SetValue(EditValueProperty, value); }
		}
		static object CoerceEditValue(DependencyObject d, object value)
		{
			var edit = (BaseEdit)d;
			var args = new EditValueChangingEventArgs { OldValue = edit.EditValue, NewValue = value };
			if (edit.EditValueChanging != null) edit.EditValueChanging(edit, args);
			return args.IsCancel ? edit.EditValue : value;
		}
		static void OnEditValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var edit = (BaseEdit)d;
			edit.Content = e.NewValue;
			if (edit.Validate != null)
			{
				var validation = new ValidationEventArgs { Value = e.NewValue };
				edit.Validate(edit, validation);
				edit.ErrorContent = validation.IsValid ? null : validation.ErrorContent;
			}
			if (edit.EditValueChanged != null) edit.EditValueChanged(edit, EventArgs.Empty);
		}
		public bool IsReadOnly { get; set; }
		public object ErrorContent { get; set; }
		public void Clear() { EditValue = null; }
	}

	public class TextEdit : BaseEdit
	{
		public string Text { get { return EditValue == null ? null : EditValue.ToString(); } set { EditValue = value; } }
		public void SelectAll() { }
		public string GetDisplayText() { return Text ?? string.Empty; }
	}

	public class ButtonEdit : TextEdit { }

	public class PasswordBoxEdit : TextEdit
	{
		public string Password { get { return Text; } set { Text = value; } }
	}

	public class DateEdit : TextEdit
	{
		public DateTime DateTime
		{
			get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
			set { EditValue = value; }
		}
	}

	public class ComboBoxEdit : TextEdit
	{
		public System.Collections.IEnumerable ItemsSource { get; set; }
		public object SelectedItem { get { return EditValue; } set { EditValue = value; } }
	}

	public class ImageEdit : BaseEdit
	{
		public ImageSource Source { get { return EditValue as ImageSource; } set { EditValue = value; } }
	}

	public class ProgressBarEdit : BaseEdit
	{
		public double Minimum { get; set; }
		public double Maximum { get; set; } = 100;
		public double Value { get { return EditValue is double ? (double)EditValue : 0; } set { EditValue = value; } }
	}
}
