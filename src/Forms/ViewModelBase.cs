namespace DevExpress.XtraSpreadsheet.Forms {
	using System;
	using System.ComponentModel;
	using System.Reflection;
	/// <summary>
	/// Base of the dialogs' view models. A change is announced through PropertyChanged and through the
	/// derived class's own &lt;Name&gt;Changed event, the only one Mono's data binding listens to.
	/// </summary>
	public abstract class ViewModelBase : INotifyPropertyChanged {
		protected ViewModelBase(SpreadsheetControl control) {
			Control = control;
		}
		public SpreadsheetControl Control { get; private set; }
		public event PropertyChangedEventHandler PropertyChanged;
		protected void OnPropertyChanged(params string[] propertyNames) {
			foreach(string name in propertyNames) {
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
				FieldInfo changed = GetType().GetField(name + "Changed", BindingFlags.Instance | BindingFlags.NonPublic);
				((EventHandler)changed?.GetValue(this))?.Invoke(this, EventArgs.Empty);
			}
		}
	}
}
