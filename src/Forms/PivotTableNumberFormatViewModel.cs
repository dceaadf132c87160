namespace DevExpress.XtraSpreadsheet.Forms {
	using System;
	using System.Globalization;
	using DevExpress.Spreadsheet;
	using DevExpress.XtraSpreadsheet.Localization;
	using ExcelNumberFormat;
	/// <summary>
	/// Number format of a pivot value field, built from a category and its editors' values.
	/// </summary>
	public class PivotTableNumberFormatViewModel : ViewModelBase {
		static readonly string[] numberCategories = { "General", "Number", "Currency", "Percentage", "Date", "Text", "Custom" };
		static readonly string[] dateFormatCodes = { "m/d/yyyy", "d-mmm-yy", "mmmm d, yyyy" };
		readonly PivotDataField dataField;
		string numberCategory = "General";
		string customFormatCode = string.Empty;
		string currencySymbol = "$";
		int decimalPlaces = 2;
		int selectedTypeIndex;
		int negativeNumbers;
		bool useThousandSeparator;
		public PivotTableNumberFormatViewModel(SpreadsheetControl control, PivotDataField dataField)
			: base(control) {
			this.dataField = dataField;
			if(!string.IsNullOrEmpty(dataField.NumberFormat) && dataField.NumberFormat != "General") {
				numberCategory = "Custom";
				customFormatCode = dataField.NumberFormat;
			}
		}
		// Raised by ViewModelBase.OnPropertyChanged, through reflection.
#pragma warning disable 67
		public event EventHandler NumberCategoryChanged, DecimalPlacesChanged, SelectedTypeIndexChanged, CustomFormatCodeChanged, UseThousandSeparatorChanged, CurrencySymbolChanged, NegativeNumbersChanged, NumberSampleTextChanged, CategoryDescriptionChanged, NumberDescriptionChanged;
#pragma warning restore 67
		public string[] NumberCategories { get { return numberCategories; } }
		public string NumberCategory { get { return numberCategory; } set { numberCategory = value; OnFormatChanged("NumberCategory"); } }
		public int DecimalPlaces { get { return decimalPlaces; } set { decimalPlaces = value; OnFormatChanged("DecimalPlaces"); } }
		public int SelectedTypeIndex { get { return selectedTypeIndex; } set { selectedTypeIndex = value; OnFormatChanged("SelectedTypeIndex"); } }
		public string CustomFormatCode { get { return customFormatCode; } set { customFormatCode = value; OnFormatChanged("CustomFormatCode"); } }
		public bool UseThousandSeparator { get { return useThousandSeparator; } set { useThousandSeparator = value; OnFormatChanged("UseThousandSeparator"); } }
		public string CurrencySymbol { get { return currencySymbol; } set { currencySymbol = value; OnFormatChanged("CurrencySymbol"); } }
		/// <summary>
		/// 0 shows negative numbers with a minus sign, 1 in parentheses.
		/// </summary>
		public int NegativeNumbers { get { return negativeNumbers; } set { negativeNumbers = value; OnFormatChanged("NegativeNumbers"); } }
		public string FormatCode {
			get {
				string decimals = DecimalPlaces > 0 ? "." + new string('0', DecimalPlaces) : string.Empty;
				switch(NumberCategory) {
					case "Number": return WithNegativeNumbers((UseThousandSeparator ? "#,##0" : "0") + decimals);
					case "Currency": return WithNegativeNumbers(CurrencySymbol + "#,##0" + decimals);
					case "Percentage": return "0" + decimals + "%";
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
				return format.IsValid ? format.Format(Control.ActiveCellValue, CultureInfo.CurrentCulture) : string.Empty;
			}
		}
		public string CategoryDescription { get { return SpreadsheetDialogStrings.NumberCategoryDescriptions[Math.Max(0, Array.IndexOf(numberCategories, NumberCategory))]; } }
		public string NumberDescription { get { return IsCategory("General") ? SpreadsheetDialogStrings.GeneralDescription : IsCategory("Text") ? SpreadsheetDialogStrings.TextDescription : string.Empty; } }
		public string[] TypeCaptions { get { return IsCategory("Date") ? dateFormatCodes : new string[0]; } }
		public bool NumberDecimalControlVisible { get { return IsCategory("Number", "Currency", "Percentage"); } }
		public bool UseThousandSeparatorVisible { get { return IsCategory("Number"); } }
		public bool SymbolListVisible { get { return IsCategory("Currency"); } }
		public bool NegativeNumbersVisible { get { return IsCategory("Number", "Currency"); } }
		public bool NumberTypeControlVisible { get { return IsCategory("Date"); } }
		public bool NumberCustomControlVisible { get { return IsCategory("Custom"); } }
		public bool NumberDescriptionVisible { get { return IsCategory("General", "Text"); } }
		bool IsCategory(params string[] categories) {
			return Array.IndexOf(categories, NumberCategory) >= 0;
		}
		string WithNegativeNumbers(string code) {
			return NegativeNumbers == 1 ? code + ";(" + code + ")" : code;
		}
		void OnFormatChanged(string propertyName) {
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
