/*
 * Base view model that holds the SpreadsheetControl and announces changes for a list of property
 * names.
 */
namespace DevExpress.XtraSpreadsheet.Forms {
	using System;
	using System.ComponentModel;
	using System.Reflection;
	public abstract class ViewModelBase : INotifyPropertyChanged {
		protected ViewModelBase(SpreadsheetControl control) { Control = control; }
		public SpreadsheetControl Control { get; }
		public event PropertyChangedEventHandler PropertyChanged;
		// Raises <Name>Changed too: Mono's data binding listens to no other.
		protected void OnPropertyChanged(params string[] propertyNames) {
			foreach(string name in propertyNames) {
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
				// A field-like event keeps its handler in a private field of the same name, read
				// here on the runtime type; names with no such event are skipped.
				FieldInfo changed = GetType().GetField(name + "Changed", BindingFlags.Instance | BindingFlags.NonPublic);
				((EventHandler)changed?.GetValue(this))?.Invoke(this, EventArgs.Empty);
			}
		}
	}
}
