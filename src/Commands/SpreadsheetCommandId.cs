/*
 * Command ids; each value's number indexes SpreadsheetDialogStrings.CommandCaptions.
 */
namespace DevExpress.XtraSpreadsheet.Commands {
	public enum SpreadsheetCommandId { InsertPivotTable, InsertTable, InsertPicture }
}
