namespace DevExpress.XtraSpreadsheet.Forms {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraSpreadsheet.Localization;
	using DevExpress.XtraSpreadsheet.Model;
	using DevExpress.Spreadsheet;
	using System.ComponentModel;

	partial class PivotTableMoreSortOptionsForm {
		private IContainer components = null;
		private LabelControl lblAutoSort;
		private CheckEdit chkSortAutomatically;
		private LabelControl lblSortBy;
		private RadioGroup rgrpSortBy;
		private ReferenceEditControl editValuesInSelectedRowColumn;
		private LabelControl lblSummary;
		private LabelControl lblDescription;
		private SimpleButton btnOk;
		private SimpleButton btnCancel;
		private LabelControl lblSeparator;
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PivotTableMoreSortOptionsForm));
			this.lblAutoSort = new DevExpress.XtraEditors.LabelControl();
			this.chkSortAutomatically = new DevExpress.XtraEditors.CheckEdit();
			this.lblSortBy = new DevExpress.XtraEditors.LabelControl();
			this.rgrpSortBy = new DevExpress.XtraEditors.RadioGroup();
			this.editValuesInSelectedRowColumn = new DevExpress.XtraSpreadsheet.ReferenceEditControl();
			this.lblSummary = new DevExpress.XtraEditors.LabelControl();
			this.lblDescription = new DevExpress.XtraEditors.LabelControl();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.lblSeparator = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.chkSortAutomatically.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgrpSortBy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editValuesInSelectedRowColumn.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblAutoSort
			// 
			resources.ApplyResources(this.lblAutoSort, "lblAutoSort");
			this.lblAutoSort.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			this.lblAutoSort.LineVisible = true;
			this.lblAutoSort.Name = "lblAutoSort";
			// 
			// chkSortAutomatically
			// 
			resources.ApplyResources(this.chkSortAutomatically, "chkSortAutomatically");
			this.chkSortAutomatically.Name = "chkSortAutomatically";
			this.chkSortAutomatically.Properties.AccessibleName = resources.GetString("chkSortAutomatically.Properties.AccessibleName");
			this.chkSortAutomatically.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.chkSortAutomatically.Properties.AutoWidth = true;
			this.chkSortAutomatically.Properties.Caption = resources.GetString("chkSortAutomatically.Properties.Caption");
			// 
			// lblSortBy
			// 
			resources.ApplyResources(this.lblSortBy, "lblSortBy");
			this.lblSortBy.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			this.lblSortBy.LineVisible = true;
			this.lblSortBy.Name = "lblSortBy";
			// 
			// rgrpSortBy
			// 
			resources.ApplyResources(this.rgrpSortBy, "rgrpSortBy");
			this.rgrpSortBy.Name = "rgrpSortBy";
			this.rgrpSortBy.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
			this.rgrpSortBy.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("rgrpSortBy.Properties.Appearance.BackColor")));
			this.rgrpSortBy.Properties.Appearance.Options.UseBackColor = true;
			this.rgrpSortBy.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.rgrpSortBy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
						new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rgrpSortBy.Properties.Items"), resources.GetString("rgrpSortBy.Properties.Items1")),
						new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rgrpSortBy.Properties.Items2"), resources.GetString("rgrpSortBy.Properties.Items3"))});
			// 
			// editValuesInSelectedRowColumn
			// 
			this.editValuesInSelectedRowColumn.Activated = false;
			this.editValuesInSelectedRowColumn.EditValuePrefix = null;
			this.editValuesInSelectedRowColumn.IncludeSheetName = false;
			resources.ApplyResources(this.editValuesInSelectedRowColumn, "editValuesInSelectedRowColumn");
			this.editValuesInSelectedRowColumn.Name = "editValuesInSelectedRowColumn";
			this.editValuesInSelectedRowColumn.PositionType = DevExpress.XtraSpreadsheet.Model.PositionType.Relative;
			this.editValuesInSelectedRowColumn.Properties.AccessibleName = resources.GetString("editValuesInSelectedRowColumn.Properties.AccessibleName");
			this.editValuesInSelectedRowColumn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
						new DevExpress.XtraEditors.Controls.EditorButton()});
			this.editValuesInSelectedRowColumn.Properties.MaxLength = 255;
			this.editValuesInSelectedRowColumn.SpreadsheetControl = null;
			this.editValuesInSelectedRowColumn.SuppressActiveSheetChanging = false;
			// 
			// lblSummary
			// 
			resources.ApplyResources(this.lblSummary, "lblSummary");
			this.lblSummary.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			this.lblSummary.LineVisible = true;
			this.lblSummary.Name = "lblSummary";
			// 
			// lblDescription
			// 
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
			this.lblDescription.Name = "lblDescription";
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblSeparator
			// 
			resources.ApplyResources(this.lblSeparator, "lblSeparator");
			this.lblSeparator.AccessibleRole = System.Windows.Forms.AccessibleRole.Separator;
			this.lblSeparator.LineVisible = true;
			this.lblSeparator.Name = "lblSeparator";
			// 
			// PivotTableMoreSortOptionsForm
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.lblSeparator);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.lblSummary);
			this.Controls.Add(this.editValuesInSelectedRowColumn);
			this.Controls.Add(this.rgrpSortBy);
			this.Controls.Add(this.lblSortBy);
			this.Controls.Add(this.chkSortAutomatically);
			this.Controls.Add(this.lblAutoSort);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "PivotTableMoreSortOptionsForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			((System.ComponentModel.ISupportInitialize)(this.chkSortAutomatically.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgrpSortBy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editValuesInSelectedRowColumn.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
