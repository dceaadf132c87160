/*
 * Edits the sort options of a pivot field in a dialog opened from another sort options form. The
 * constructor links the reference editor to the spreadsheet control, binds the controls to the
 * view model and subscribes to events. Each selection change in the reference editor is written
 * into the view model. OK validates the view model and hands it back to the owning form through
 * Update. Closing the dialog in any way shows the owning form again.
 */
namespace DevExpress.XtraSpreadsheet.Forms {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.Spreadsheet;
	using DevExpress.Utils;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using System.Drawing.Drawing2D;
	using DevExpress.XtraSpreadsheet.Model;
	using DevExpress.XtraSpreadsheet.Localization;
	#region PivotTableMoreSortOptionsForm
	public partial class PivotTableMoreSortOptionsForm : ReferenceEditForm {
		#region Fields
		readonly PivotTableMoreSortOptionsViewModel viewModel;
		ISortOptionsForm sortOptionsForm;
		#endregion
		/// <summary>
		/// Runs only the designer setup, so viewModel and sortOptionsForm stay unset.
		/// </summary>
		PivotTableMoreSortOptionsForm() {
			InitializeComponent();
		}
		public PivotTableMoreSortOptionsForm(PivotTableMoreSortOptionsViewModel viewModel)
			: base(viewModel) {
			Guard.ArgumentNotNull(viewModel, "viewModel");
			this.viewModel = viewModel;
			this.sortOptionsForm = viewModel.SortOptionsForm;
			InitializeComponent();
			// Must follow InitializeComponent, because it replaces the designer's null
			// SpreadsheetControl and Relative PositionType on a control created there.
			InitializeReferenceEditControl();
			SetBindings();
			SubscribeEvents();
			this.editValuesInSelectedRowColumn.Text = viewModel.Reference;
			// Item 1 is the second radio item added by the designer; the leading "&" marks the
			// next character of its caption as its access key.
			this.rgrpSortBy.Properties.Items[1].Description = "&" + viewModel.DescriptionSortByValues;
		}
		#region Methods
		void InitializeReferenceEditControl() {
			this.editValuesInSelectedRowColumn.SpreadsheetControl = viewModel.Control;
			this.editValuesInSelectedRowColumn.PositionType = Model.PositionType.Absolute;
			SubscribeReferenceEditControlsEvents();
		}
		void SetBindings() {
			this.DataBindings.Add("Text", viewModel, "FormTitleMoreSortOptions", false, DataSourceUpdateMode.Never);
			this.chkSortAutomatically.DataBindings.Add("EditValue", viewModel, "SortAutomatically", false, DataSourceUpdateMode.OnPropertyChanged);
			this.rgrpSortBy.DataBindings.Add("EditValue", viewModel, "SortByGrandTotal", false, DataSourceUpdateMode.OnPropertyChanged);
			this.rgrpSortBy.DataBindings.Add("Enabled", viewModel, "SortByEnabled", false, DataSourceUpdateMode.OnPropertyChanged);
			this.editValuesInSelectedRowColumn.DataBindings.Add("Enabled", viewModel, "SortByValuesEnabled", false, DataSourceUpdateMode.OnPropertyChanged);
			this.lblDescription.DataBindings.Add("Text", viewModel, "DescriptionSortOptions", false, DataSourceUpdateMode.OnPropertyChanged);
		}
		void SubscribeEvents() {
			this.FormClosed += OnPivotTableMoreSortOptionsFormClosed;
			editValuesInSelectedRowColumn.SelectionChanged += OnSelectionChanged;
		}
		/// <summary>
		/// Runs for OK, Cancel and the close box alike, so the owning form reappears whatever the
		/// outcome.
		/// </summary>
		void OnPivotTableMoreSortOptionsFormClosed(object sender, FormClosedEventArgs e) {
			sortOptionsForm.Show();
		}
		/// <summary>
		/// Only the first range of the selection is used; an empty selection clears Selection but
		/// keeps the last Reference text.
		/// </summary>
		void OnSelectionChanged(object sender, EventArgs e) {
			if (editValuesInSelectedRowColumn.Selection.Count > 0) {
				viewModel.Selection = editValuesInSelectedRowColumn.Selection[0];
				viewModel.Reference = editValuesInSelectedRowColumn.Selection[0].ToString();
			} else
				viewModel.Selection = null;
		}
		void btnOk_Click(object sender, EventArgs e) {
			// The finally block restores TopMost even if validation throws.
			this.TopMost = false;
			try {
				viewModel.PreValidate();
				if(viewModel.Validate()) {
					// Reached only when Validate returns true; otherwise the dialog stays open
					// with the user's input.
					sortOptionsForm.Update(viewModel);
					this.Close();
				}
			}
			finally {
				this.TopMost = true;
			}
		}
		void btnCancel_Click(object sender, EventArgs e) {
			this.Close();
		}
		#endregion
	}
	#endregion
}
