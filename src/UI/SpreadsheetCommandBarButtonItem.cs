/*
 * Bar item for one spreadsheet command. Create takes its caption from CommandCaptions, and a click
 * runs the command on whatever SpreadsheetControl is assigned at that moment, or does nothing when
 * none is.
 */
namespace DevExpress.XtraSpreadsheet.UI {
	using DevExpress.XtraBars;
	using DevExpress.XtraSpreadsheet.Commands;
	using DevExpress.XtraSpreadsheet.Localization;
	public class SpreadsheetCommandBarButtonItem : BarItem {
		public SpreadsheetCommandId CommandId { get; private set; }
		public SpreadsheetControl SpreadsheetControl { get; set; }
		public static SpreadsheetCommandBarButtonItem Create(SpreadsheetCommandId commandId) {
			var item = new SpreadsheetCommandBarButtonItem { CommandId = commandId, Caption = SpreadsheetDialogStrings.CommandCaptions[(int)commandId] };
			item.ItemClick += (s, e) => item.SpreadsheetControl?.ExecuteCommand(commandId);
			return item;
		}
	}
}
