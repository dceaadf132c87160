namespace DevExpress.XtraSpreadsheet.Localization {
	/// <summary>
	/// Display strings of the pivot table dialogs and the insert commands.
	/// </summary>
	public static class SpreadsheetDialogStrings {
		public const string MoreSortOptionsTitle = "More Sort Options ({0})";
		public const string SortByValuesInColumn = "Values in selected column:";
		public const string SortByValuesInRow = "Values in selected row:";
		public const string SortSummaryGrandTotal = "Sort {0} by its Grand Total values.";
		public const string SortSummaryValues = "Sort {0} by the values in {1}.";
		public const string SortSummaryManual = "Sort {0} by hand: drag its items into the order you want.";
		public const string InvalidSortReference = "The reference is not valid. Select cells in one row or column of the pivot table.";
		public const string InvalidNumberFormat = "The number format is not valid.";
		public const string GeneralDescription = "General cells show numbers as typed, with no specific number format.";
		public const string TextDescription = "Text cells show their content exactly as typed, even when it is a number.";
		public static readonly string[] NumberCategoryDescriptions = {
			"General formats have no specific number format.",
			"Number formats show numbers with a chosen count of decimals and separators.",
			"Currency formats show amounts with a currency symbol.",
			"Percentage formats multiply the value by 100 and add a percent sign.",
			"Date formats show date serial numbers as dates.",
			"Text formats treat the value as text.",
			"Type a number format code, starting from an existing one."
		};
		public static readonly string[] CommandCaptions = { "PivotTable", "Table", "Picture" };
	}
}
