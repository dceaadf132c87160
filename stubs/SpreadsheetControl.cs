// Stand-in for the spreadsheet control, an engine not rebuilt: one sheet, a selection, an active cell value.
namespace DevExpress.XtraSpreadsheet {
	using System;
	using System.Windows.Forms;
	using DevExpress.XtraSpreadsheet.Commands;
	using DevExpress.XtraSpreadsheet.Model;
	public class SpreadsheetControl : Control {
		CellRange selection;
		public string ActiveSheetName { get; set; } = "Sheet1";
		public double ActiveCellValue { get; set; }
		public event EventHandler SelectionChanged;
		public CellRange Selection {
			get => selection;
			set {
				selection = value;
				SelectionChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		public void ShowWarningMessage(string message) => Console.Error.WriteLine(message);
		public void ExecuteCommand(SpreadsheetCommandId commandId) => Console.WriteLine(commandId);
	}
}
// Stand-in: the pivot data field.
namespace DevExpress.Spreadsheet {
	public class PivotDataField {
		public string NumberFormat { get; set; }
	}
}
