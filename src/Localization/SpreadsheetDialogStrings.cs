/*
 * English dialog texts. In the format strings, {0} takes the field name and {1} the sort
 * reference.
 */
namespace DevExpress.XtraSpreadsheet.Localization {
	public static class SpreadsheetDialogStrings {
		public const string MoreSortOptionsTitle = "More Sort Options ({0})";
		public const string SortByValuesInColumn = "Values in selected column:";
		public const string SortByValuesInRow = "Values in selected row:";
		public const string SortSummaryGrandTotal = "Sort {0} by its Grand Total.";
		public const string SortSummaryValues = "Sort {0} by the values in {1}.";
		public const string SortSummaryManual = "Sort {0} by dragging its items.";
		public const string InvalidSortReference = "The reference is not valid.";
		public const string InvalidNumberFormat = "The number format is not valid.";
		public const string GeneralDescription = "Numbers show as typed.";
		public const string TextDescription = "Cells show what was typed.";
		/// <summary>
		/// Seven entries in the same order as NumberCategories, since CategoryDescription indexes
		/// this array by that list's position.
		/// </summary>
		public static readonly string[] NumberCategoryDescriptions = {
			"No specific format.",
			"Plain numbers.",
			"Money amounts.",
			"Values times 100, with %.",
			"Serial numbers as dates.",
			"Values as text.",
			"Your own format code."
		};
		/// <summary>
		/// Indexed by (int)SpreadsheetCommandId, so the order must follow the enum.
		/// </summary>
		public static readonly string[] CommandCaptions = { "PivotTable", "Table", "Picture" };
	}
}
