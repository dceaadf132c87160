/*
 * Turns a number category and its options into an Excel format code for a pivot data field. It
 * also gives the dialog its sample text, its descriptions and which editors to show. Every input
 * setter goes through OnFormatChanged, which announces that property plus the sample and
 * description texts. FormatCode is rebuilt from the fields on each read. CheckNumberFormatIsValid
 * tests it with ExcelNumberFormat, and ApplyChanges writes it to the field.
 */
namespace DevExpress.XtraSpreadsheet.Forms {
	using System;
	using System.Globalization;
	using System.Runtime.CompilerServices;
	using DevExpress.Spreadsheet;
	using DevExpress.XtraSpreadsheet.Localization;
	using ExcelNumberFormat;
	public class PivotTableNumberFormatViewModel : ViewModelBase {
		static readonly string[] dateFormatCodes = { "m/d/yyyy", "d-mmm-yy", "mmmm d, yyyy" };
		readonly PivotDataField dataField;
		string numberCategory = "General", customFormatCode = "", currencySymbol = "$";
		/// <summary>
		/// Defaults are 2 decimals, the first date type and minus-sign negatives.
		/// </summary>
		int decimalPlaces = 2, selectedTypeIndex, negativeNumbers;
		bool useThousandSeparator;
		public PivotTableNumberFormatViewModel(SpreadsheetControl control, PivotDataField dataField)
			: base(control) {
			this.dataField = dataField;
			// An existing code other than General, such as "0.000", opens as Custom with that
			// code; null, empty and General open as General.
			if(!string.IsNullOrEmpty(dataField.NumberFormat) && dataField.NumberFormat != "General") {
				numberCategory = "Custom";
				customFormatCode = dataField.NumberFormat;
			}
		}
		// Raised by OnPropertyChanged.
#pragma warning disable 67
		public event EventHandler NumberCategoryChanged, DecimalPlacesChanged, SelectedTypeIndexChanged, CustomFormatCodeChanged, UseThousandSeparatorChanged, CurrencySymbolChanged, NegativeNumbersChanged, NumberSampleTextChanged, CategoryDescriptionChanged, NumberDescriptionChanged;
		/// <summary>
		/// Order must match NumberCategoryDescriptions, which CategoryDescription indexes by
		/// position; NumberCategory must be one of these.
		/// </summary>
		public string[] NumberCategories { get; } = { "General", "Number", "Currency", "Percentage", "Date", "Text", "Custom" };
		public string NumberCategory { get => numberCategory; set { numberCategory = value; OnFormatChanged(); } }
		public int DecimalPlaces { get => decimalPlaces; set { decimalPlaces = value; OnFormatChanged(); } }
		public int SelectedTypeIndex { get => selectedTypeIndex; set { selectedTypeIndex = value; OnFormatChanged(); } }
		public string CustomFormatCode { get => customFormatCode; set { customFormatCode = value; OnFormatChanged(); } }
		public bool UseThousandSeparator { get => useThousandSeparator; set { useThousandSeparator = value; OnFormatChanged(); } }
		public string CurrencySymbol { get => currencySymbol; set { currencySymbol = value; OnFormatChanged(); } }
		public int NegativeNumbers { get => negativeNumbers; set { negativeNumbers = value; OnFormatChanged(); } }
		public string FormatCode {
			get {
				// Number with 1 decimal and the separator gives "#,##0.0". Currency "$" with 2
				// decimals and parentheses gives "$#,##0.00;($#,##0.00)". With 0 decimals there is
				// no point.
				string decimals = DecimalPlaces > 0 ? "." + new string('0', DecimalPlaces) : "";
				switch(NumberCategory) {
					case "Number": return WithNegativeNumbers((UseThousandSeparator ? "#,##0" : "0") + decimals);
					case "Currency": return WithNegativeNumbers(CurrencySymbol + "#,##0" + decimals);
					case "Percentage": return "0" + decimals + "%";
					// SelectedTypeIndex must be 0 to 2 here, or the array index throws.
					case "Date": return dateFormatCodes[SelectedTypeIndex];
					case "Text": return "@";
					case "Custom": return CustomFormatCode;
					default: return "General";
				}
			}
		}
		public string NumberSampleText {
			get {
				var format = new NumberFormat(FormatCode);
				// An invalid code gives an empty sample instead of an exception. For example,
				// 1234.567 under "#,##0.0" reads "1,234.6" in a culture using comma grouping.
				return format.IsValid ? format.Format(Control.ActiveCellValue, CultureInfo.CurrentCulture) : "";
			}
		}
		public string CategoryDescription => SpreadsheetDialogStrings.NumberCategoryDescriptions[Array.IndexOf(NumberCategories, NumberCategory)];
		public string NumberDescription => IsCategory("General") ? SpreadsheetDialogStrings.GeneralDescription : IsCategory("Text") ? SpreadsheetDialogStrings.TextDescription : "";
		/// <summary>
		/// Only Date has captions; the empty array clears the type list for the others.
		/// </summary>
		public string[] TypeCaptions => IsCategory("Date") ? dateFormatCodes : new string[0];
		public bool NumberDecimalControlVisible => IsCategory("Number", "Currency", "Percentage");
		public bool UseThousandSeparatorVisible => IsCategory("Number");
		public bool SymbolListVisible => IsCategory("Currency");
		public bool NegativeNumbersVisible => IsCategory("Number", "Currency");
		public bool NumberTypeControlVisible => IsCategory("Date");
		public bool NumberCustomControlVisible => IsCategory("Custom");
		public bool NumberDescriptionVisible => IsCategory("General", "Text");
		bool IsCategory(params string[] categories) => Array.IndexOf(categories, NumberCategory) >= 0;
		/// <summary>
		/// Parentheses add a second section for negatives, e.g. "0.0;(0.0)".
		/// </summary>
		string WithNegativeNumbers(string code) => NegativeNumbers == 1 ? code + ";(" + code + ")" : code;
		/// <summary>
		/// CallerMemberName supplies the setter's name, e.g. DecimalPlaces, so DecimalPlacesChanged
		/// fires along with the texts that depend on the format.
		/// </summary>
		void OnFormatChanged([CallerMemberName] string propertyName = null) {
			OnPropertyChanged(propertyName, "NumberSampleText", "CategoryDescription", "NumberDescription");
		}
		public bool CheckNumberFormatIsValid() {
			if(new NumberFormat(FormatCode).IsValid)
				return true;
			Control.ShowWarningMessage(SpreadsheetDialogStrings.InvalidNumberFormat);
			return false;
		}
		public void ApplyChanges() {
			dataField.NumberFormat = FormatCode;
		}
	}
}
