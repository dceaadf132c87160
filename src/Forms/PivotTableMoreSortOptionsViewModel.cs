namespace DevExpress.XtraSpreadsheet.Forms {
	using System;
	using DevExpress.XtraSpreadsheet.Localization;
	using DevExpress.XtraSpreadsheet.Model;
	public class PivotTableMoreSortOptionsViewModel : ViewModelBase {
		readonly string fieldName;
		readonly bool isRowField;
		bool sortAutomatically = true;
		bool sortByGrandTotal = true;
		string reference = string.Empty;
		public PivotTableMoreSortOptionsViewModel(SpreadsheetControl control, ISortOptionsForm sortOptionsForm, string fieldName, bool isRowField)
			: base(control) {
			SortOptionsForm = sortOptionsForm;
			this.fieldName = fieldName;
			this.isRowField = isRowField;
		}
		// Raised by ViewModelBase.OnPropertyChanged, through reflection.
#pragma warning disable 67
		public event EventHandler SortAutomaticallyChanged, SortByGrandTotalChanged, SortByEnabledChanged, SortByValuesEnabledChanged, DescriptionSortOptionsChanged;
#pragma warning restore 67
		public ISortOptionsForm SortOptionsForm { get; private set; }
		public CellRange Selection { get; set; }
		public bool SortAutomatically {
			get { return sortAutomatically; }
			set {
				sortAutomatically = value;
				OnPropertyChanged("SortAutomatically", "SortByEnabled", "SortByValuesEnabled", "DescriptionSortOptions");
			}
		}
		public bool SortByGrandTotal {
			get { return sortByGrandTotal; }
			set {
				sortByGrandTotal = value;
				OnPropertyChanged("SortByGrandTotal", "SortByValuesEnabled", "DescriptionSortOptions");
			}
		}
		public string Reference {
			get { return reference; }
			set {
				reference = value;
				OnPropertyChanged("Reference", "DescriptionSortOptions");
			}
		}
		public string FormTitleMoreSortOptions { get { return string.Format(SpreadsheetDialogStrings.MoreSortOptionsTitle, fieldName); } }
		public string DescriptionSortByValues { get { return isRowField ? SpreadsheetDialogStrings.SortByValuesInColumn : SpreadsheetDialogStrings.SortByValuesInRow; } }
		public bool SortByEnabled { get { return SortAutomatically; } }
		public bool SortByValuesEnabled { get { return SortAutomatically && !SortByGrandTotal; } }
		public string DescriptionSortOptions {
			get {
				if(!SortAutomatically)
					return string.Format(SpreadsheetDialogStrings.SortSummaryManual, fieldName);
				return SortByGrandTotal ? string.Format(SpreadsheetDialogStrings.SortSummaryGrandTotal, fieldName) : string.Format(SpreadsheetDialogStrings.SortSummaryValues, fieldName, Reference);
			}
		}
		/// <summary>
		/// Drops the reference when the values in a row or column are not what the sort uses.
		/// </summary>
		public void PreValidate() {
			if(!SortByValuesEnabled) {
				Reference = string.Empty;
				Selection = null;
			}
		}
		public bool Validate() {
			if(SortByValuesEnabled && Selection == null) {
				Control.ShowWarningMessage(SpreadsheetDialogStrings.InvalidSortReference);
				return false;
			}
			return true;
		}
	}
}
