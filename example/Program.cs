/*
 * A small Windows Forms host for the spreadsheet dialogs. It puts a SpreadsheetControl, a status
 * label and a tool strip on one form. Command bar items from the two item builders become
 * tool-strip buttons. Two more buttons open the More Sort Options and Number Format dialogs. The
 * form itself is the ISortOptionsForm, so the sort dialog reports back through Update, which
 * writes the sort summary into the status label.
 */
namespace SpreadsheetDialogsExample {
	using System.Collections.Generic;
	using System.Windows.Forms;
	using DevExpress.Spreadsheet;
	using DevExpress.XtraBars;
	using DevExpress.XtraSpreadsheet;
	using DevExpress.XtraSpreadsheet.Forms;
	using DevExpress.XtraSpreadsheet.UI;
	class MainForm : Form, ISortOptionsForm {
		readonly SpreadsheetControl spreadsheet = new SpreadsheetControl { Dock = DockStyle.Fill, ActiveCellValue = 1234.567 };
		readonly Label status = new Label { Dock = DockStyle.Bottom };
		/// <summary>
		/// One data field is shared by every Number Format dialog opened here. Once a non-General
		/// format has been applied, the next dialog opens on Custom with that code.
		/// </summary>
		readonly PivotDataField dataField = new PivotDataField();
		MainForm() {
			Text = "Spreadsheet dialogs example";
			Width = 640;
			var tools = new ToolStrip();
			var items = new List<BarItem>();
			new SpreadsheetTablesItemBuilder().PopulateItems(items, null);
			new SpreadsheetIllustrationsItemBuilder().PopulateItems(items, null);
			// The cast throws InvalidCastException if a builder adds any other kind of BarItem.
			foreach(SpreadsheetCommandBarButtonItem item in items) {
				item.SpreadsheetControl = spreadsheet;
				tools.Items.Add(item.Caption, null, (s, e) => item.PerformClick());
			}
			tools.Items.Add("More Sort Options", null, (s, e) => new PivotTableMoreSortOptionsForm(new PivotTableMoreSortOptionsViewModel(spreadsheet, this, "Region", true)).Show());
			tools.Items.Add("Number Format", null, (s, e) => {
				// The dialog is modal, and the status text changes only when it closes with OK.
				if(new PivotTableNumberFormatForm(new PivotTableNumberFormatViewModel(spreadsheet, dataField)).ShowDialog(this) == DialogResult.OK)
					status.Text = "Number format: " + dataField.NumberFormat;
			});
			// The Fill control is first in the collection, so it is docked last and gets only the
			// space left by the top tool strip and the bottom status label.
			Controls.AddRange(new Control[] { spreadsheet, status, tools });
		}
		public void Update(PivotTableMoreSortOptionsViewModel viewModel) => status.Text = viewModel.DescriptionSortOptions;
		[System.STAThread]
		static void Main() => Application.Run(new MainForm());
	}
}
