// Stand-in for the spreadsheet control, a whole engine that is not rebuilt: a plain Control with one
// sheet, a selection and an active cell value; commands and warnings are only written out.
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
			get { return selection; }
			set {
				selection = value;
				SelectionChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		public void ShowWarningMessage(string message) { Console.Error.WriteLine(message); }
		public void ExecuteCommand(SpreadsheetCommandId commandId) { Console.WriteLine(commandId); }
	}
}
// Stand-in for the spreadsheet API's pivot data field.
namespace DevExpress.Spreadsheet {
	public class PivotDataField {
		public string NumberFormat { get; set; }
	}
}
