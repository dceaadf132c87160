/*
 * Holds the More Sort Options state for one pivot field: manual sorting, by grand total, or by
 * values in a referenced row or column. Each setter names every derived property it affects, so
 * bound controls refresh their enabled state and the summary text together. PreValidate drops a
 * reference that no longer applies, and Validate then requires a Selection when sorting by values.
 */
namespace DevExpress.XtraSpreadsheet.Forms {
	using System;
	using DevExpress.XtraSpreadsheet.Localization;
	using DevExpress.XtraSpreadsheet.Model;
	public class PivotTableMoreSortOptionsViewModel : ViewModelBase {
		readonly string fieldName;
		readonly bool isRowField;
		/// <summary>
		/// A new model sorts automatically by grand total, so the values part starts disabled.
		/// </summary>
		bool sortAutomatically = true, sortByGrandTotal = true;
		string reference = "";
		public PivotTableMoreSortOptionsViewModel(SpreadsheetControl control, ISortOptionsForm sortOptionsForm, string fieldName, bool isRowField)
			: base(control) {
			SortOptionsForm = sortOptionsForm;
			this.fieldName = fieldName;
			this.isRowField = isRowField;
		}
		// Raised by OnPropertyChanged.
#pragma warning disable 67
		public event EventHandler SortAutomaticallyChanged, SortByGrandTotalChanged, SortByEnabledChanged, SortByValuesEnabledChanged, DescriptionSortOptionsChanged;
		public ISortOptionsForm SortOptionsForm { get; }
		/// <summary>
		/// The Reference setter never touches Selection; whoever edits the reference keeps the two
		/// in step.
		/// </summary>
		public CellRange Selection { get; set; }
		public bool SortAutomatically {
			get => sortAutomatically;
			set {
				sortAutomatically = value;
				OnPropertyChanged("SortAutomatically", "SortByEnabled", "SortByValuesEnabled", "DescriptionSortOptions");
			}
		}
		public bool SortByGrandTotal {
			get => sortByGrandTotal;
			set {
				sortByGrandTotal = value;
				OnPropertyChanged("SortByGrandTotal", "SortByValuesEnabled", "DescriptionSortOptions");
			}
		}
		public string Reference {
			get => reference;
			set {
				reference = value;
				OnPropertyChanged("Reference", "DescriptionSortOptions");
			}
		}
		public string FormTitleMoreSortOptions => string.Format(SpreadsheetDialogStrings.MoreSortOptionsTitle, fieldName);
		/// <summary>
		/// A row field is sorted by a column's values, and a column field by a row's.
		/// </summary>
		public string DescriptionSortByValues => isRowField ? SpreadsheetDialogStrings.SortByValuesInColumn : SpreadsheetDialogStrings.SortByValuesInRow;
		public bool SortByEnabled => SortAutomatically;
		public bool SortByValuesEnabled => SortAutomatically && !SortByGrandTotal;
		/// <summary>
		/// With field Region, automatic, not grand total, and reference Sheet1!$B$2:$B$9, this
		/// gives "Sort Region by the values in Sheet1!$B$2:$B$9."
		/// </summary>
		public string DescriptionSortOptions => string.Format(!SortAutomatically ? SpreadsheetDialogStrings.SortSummaryManual : SortByGrandTotal ? SpreadsheetDialogStrings.SortSummaryGrandTotal : SpreadsheetDialogStrings.SortSummaryValues, fieldName, Reference);
		/// <summary>
		/// Call before Validate, so a stale selection left from the values option cannot pass or
		/// fail the check.
		/// </summary>
		public void PreValidate() {
			if(!SortByValuesEnabled) {
				Reference = "";
				Selection = null;
			}
		}
		/// <summary>
		/// Shows the warning and returns false, so the caller can keep the dialog open.
		/// </summary>
		public bool Validate() {
			if(SortByValuesEnabled && Selection == null) {
				Control.ShowWarningMessage(SpreadsheetDialogStrings.InvalidSortReference);
				return false;
			}
			return true;
		}
	}
}
