/*
 * Text editor for a cell reference. While Activated, it copies the spreadsheet's selection into
 * its text, and it parses its own text back into CellRange areas.
 */
namespace DevExpress.XtraSpreadsheet {
	using System;
	using System.Collections.Generic;
	using DevExpress.XtraEditors;
	using DevExpress.XtraSpreadsheet.Model;
	public class ReferenceEditControl : TextEdit {
		SpreadsheetControl spreadsheetControl;
		public bool Activated { get; set; }
		public string EditValuePrefix { get; set; }
		public bool IncludeSheetName { get; set; }
		public PositionType PositionType { get; set; }
		public bool SuppressActiveSheetChanging { get; set; }
		public event EventHandler SelectionChanged;
		public SpreadsheetControl SpreadsheetControl {
			get => spreadsheetControl;
			// Unhooking the old control first means the editor follows only one control.
			set {
				if(spreadsheetControl != null)
					spreadsheetControl.SelectionChanged -= OnSpreadsheetSelectionChanged;
				spreadsheetControl = value;
				if(value != null)
					value.SelectionChanged += OnSpreadsheetSelectionChanged;
			}
		}
		public List<CellRange> Selection {
			get {
				// The prefix is removed only when the text starts with it; null counts as empty.
				string prefix = EditValuePrefix ?? "";
				return CellRange.Parse(Text.StartsWith(prefix) ? Text.Substring(prefix.Length) : Text, PositionType);
			}
		}
		/// <summary>
		/// Raised on every change, whether typed or copied from the sheet.
		/// </summary>
		protected override void OnTextChanged(EventArgs e) {
			base.OnTextChanged(e);
			SelectionChanged?.Invoke(this, e);
		}
		void OnSpreadsheetSelectionChanged(object sender, EventArgs e) {
			if(Activated && spreadsheetControl.Selection != null)
				Text = EditValuePrefix + spreadsheetControl.Selection.ToString(PositionType, IncludeSheetName ? spreadsheetControl.ActiveSheetName : null);
		}
	}
}
