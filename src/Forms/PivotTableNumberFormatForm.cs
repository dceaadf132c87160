/*
 * Reuses the format cells dialog to edit a pivot table number format, keeping only the number
 * page. The constructor binds the number controls two-way to the view model and hides the other
 * tabs. It then sets control visibility and the list of number types once for the starting
 * category. Each later NumberCategory change raised by the view model repeats those two updates.
 * OK applies the changes only when the view model reports a valid format, and then sets the dialog
 * result.
 */
namespace DevExpress.XtraSpreadsheet.Forms {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraSpreadsheet.Localization;
	using DevExpress.XtraSpreadsheet.Model;
	using System.Drawing.Printing;
	using DevExpress.Spreadsheet;
	using DevExpress.XtraEditors.Controls;
	using System.Drawing.Drawing2D;
	#region PivotTableNumberFormatForm
	public partial class PivotTableNumberFormatForm : FormatCellsForm {
		#region Fields
		readonly PivotTableNumberFormatViewModel viewModel;
		#endregion
		/// <summary>
		/// Runs only the designer setup and leaves viewModel null.
		/// </summary>
		PivotTableNumberFormatForm() {
			InitializeComponent();
		}
		public PivotTableNumberFormatForm(PivotTableNumberFormatViewModel viewModel) {
			Guard.ArgumentNotNull(viewModel, "viewModel");
			this.viewModel = viewModel;
			InitializeComponent();
			// Bindings come first, so the starting values are shown before the first visibility
			// and type list updates.
			SetBindingsNumber();
			this.viewModel.PropertyChanged += OnPropertyChanged;
			// PropertyChanged fires only on later changes, so the starting category needs these
			// two explicit calls.
			UpdateControlVisibility(viewModel);
			UpdateNumberTypeSource(viewModel);
			InitializeTabs();
			// BtnOk belongs to the base form, so the handler is attached here rather than in the
			// designer file.
			this.BtnOk.Click += btnOk_Click;
		}
		#region OnControlChanged
		/// <summary>
		/// Only a category change affects layout; every other property reaches its control through
		/// the bindings.
		/// </summary>
		void OnPropertyChanged(object sender, PropertyChangedEventArgs e) {
			if(e.PropertyName == "NumberCategory") {
				UpdateControlVisibility(viewModel);
				UpdateNumberTypeSource(viewModel);
			}
		}
		#endregion
		#region Initialization
		/// <summary>
		/// Each flag is read from the view model, so a category such as one without decimals can
		/// hide the decimal control and its options together.
		/// </summary>
		void UpdateControlVisibility(PivotTableNumberFormatViewModel viewModel) {
			LblNumberDescription.Visible = viewModel.NumberDescriptionVisible;
			FormatNumberDecimalControl.Visible = viewModel.NumberDecimalControlVisible;
			FormatNumberTypeControl.Visible = viewModel.NumberTypeControlVisible;
			FormatNumberDecimalControl.UseThousandSeparatorVisible = viewModel.UseThousandSeparatorVisible;
			FormatNumberDecimalControl.SymbolListVisible = viewModel.SymbolListVisible;
			FormatNumberDecimalControl.NegativeNumbersVisible = viewModel.NegativeNumbersVisible;
			FormatNumberCustomControl.Visible = viewModel.NumberCustomControlVisible;
		}
		void UpdateNumberTypeSource(PivotTableNumberFormatViewModel viewModel) {
			// Replaces the type list on every category change; SelectedTypeIndex is bound to an
			// index into this list.
			FormatNumberTypeControl.SetTypeSource(viewModel.TypeCaptions);
		}
		/// <summary>
		/// Only pages not listed here stay visible.
		/// </summary>
		void InitializeTabs() {
			XtraTabAlignment.PageVisible = false;
			XtraTabFont.PageVisible = false;
			XtraTabBorder.PageVisible = false;
			XtraTabFill.PageVisible = false;
			XtraTabProtection.PageVisible = false;
		}
		#endregion
		#region SetBindingsNumber
		void SetBindingsNumber() {
			// DataSource is bound before SelectedValue, so the list already holds its items when
			// the current category is selected.
			LBoxNumberCategory.DataBindings.Add("DataSource", this.viewModel, "NumberCategories");
			// OnPropertyChanged writes a new choice into the view model at once, which starts the
			// category refresh in OnPropertyChanged.
			LBoxNumberCategory.DataBindings.Add("SelectedValue", this.viewModel, "NumberCategory", true, DataSourceUpdateMode.OnPropertyChanged);
			LblNumberSample.DataBindings.Add("Text", this.viewModel, "NumberSampleText", false, DataSourceUpdateMode.OnPropertyChanged);
			FormatNumberDecimalControl.DataBindings.Add("DecimalPlaces", this.viewModel, "DecimalPlaces", true, DataSourceUpdateMode.OnPropertyChanged);
			FormatNumberDecimalControl.DataBindings.Add("UseThousandSeparator", this.viewModel, "UseThousandSeparator", true, DataSourceUpdateMode.OnPropertyChanged);
			FormatNumberDecimalControl.DataBindings.Add("CurrencySymbol", this.viewModel, "CurrencySymbol", true, DataSourceUpdateMode.OnPropertyChanged);
			FormatNumberDecimalControl.DataBindings.Add("NegativeNumbers", this.viewModel, "NegativeNumbers", true, DataSourceUpdateMode.OnPropertyChanged);
			FormatNumberTypeControl.DataBindings.Add("SelectedTypeIndex", this.viewModel, "SelectedTypeIndex", true, DataSourceUpdateMode.OnPropertyChanged);
			FormatNumberCustomControl.DataBindings.Add("CustomFormatCode", this.viewModel, "CustomFormatCode", true, DataSourceUpdateMode.OnPropertyChanged);
			LblNumberDescription.DataBindings.Add("Text", this.viewModel, "NumberDescription", false, DataSourceUpdateMode.OnPropertyChanged);
			LblCategoryDescription.DataBindings.Add("Text", this.viewModel, "CategoryDescription", false, DataSourceUpdateMode.OnPropertyChanged);
		}
		#endregion
		#region EventHandlers
		/// <summary>
		/// If the format is invalid nothing is applied, and the dialog stays open.
		/// </summary>
		void btnOk_Click(object sender, EventArgs e) {
			if(viewModel.CheckNumberFormatIsValid()) {
				viewModel.ApplyChanges();
				// Set only after ApplyChanges has run, so a caller that sees OK gets the applied
				// format.
				this.DialogResult = DialogResult.OK;
			}
		}
		#endregion
	}
	#endregion
}
