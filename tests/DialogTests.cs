/*
 * xUnit tests that drive the sort-options and number-format dialogs through their controls. They
 * use a SpreadsheetControl whose active cell holds 1234.567. The test class is itself the
 * ISortOptionsForm: it counts Show calls and keeps the view model passed to Update, so each test
 * can check what a dialog reported.
 */
namespace SpreadsheetDialogs.Tests {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	using DevExpress.Spreadsheet;
	using DevExpress.XtraBars;
	using DevExpress.XtraSpreadsheet;
	using DevExpress.XtraSpreadsheet.Forms;
	using DevExpress.XtraSpreadsheet.Forms.Design;
	using DevExpress.XtraSpreadsheet.Model;
	using DevExpress.XtraSpreadsheet.UI;
	using Xunit;
	public class DialogTests : ISortOptionsForm {
		readonly SpreadsheetControl control = new SpreadsheetControl { ActiveCellValue = 1234.567 };
		readonly PivotDataField field = new PivotDataField();
		PivotTableMoreSortOptionsViewModel updated;
		int shown;
		void ISortOptionsForm.Show() => shown++;
		void ISortOptionsForm.Update(PivotTableMoreSortOptionsViewModel viewModel) => updated = viewModel;
		/// <summary>
		/// A null name matches any control; First throws when nothing matches.
		/// </summary>
		static T Find<T>(Control parent, string name = null) => All(parent).Where(c => name == null || c.Name == name).OfType<T>().First();
		/// <summary>
		/// Depth-first, each control ahead of its own descendants.
		/// </summary>
		static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => All(c).Prepend(c));
		/// <summary>
		/// Show is not modal, so the test goes on while the form is open.
		/// </summary>
		static Form Open(Form form) {
			form.Show();
			return form;
		}
		static void Click(Form form, string name = null) => Find<Button>(form, name).PerformClick();
		Form OpenSortOptions() => Open(new PivotTableMoreSortOptionsForm(new PivotTableMoreSortOptionsViewModel(control, this, "Region", true)));
		Form OpenNumberFormat() => Open(new PivotTableNumberFormatForm(new PivotTableNumberFormatViewModel(control, field)));
		/// <summary>
		/// Checks the last radio button in tree order, types the reference and clicks the button
		/// named btnOk.
		/// </summary>
		Form ChooseValues(string reference) {
			var form = OpenSortOptions();
			All(form).OfType<RadioButton>().Last().Checked = true;
			Find<ReferenceEditControl>(form).Text = reference;
			Click(form, "btnOk");
			return form;
		}
		[Fact]
		public void SortOptionsOkHandsTheValuesReferenceToTheCaller() {
			// "b9:$B2" gets ordered corners and is written absolute; the closed form is disposed.
			Assert.True(ChooseValues("Sheet1!b9:$B2").IsDisposed);
			Assert.False(updated.SortByGrandTotal);
			Assert.Equal("Sheet1!$B$2:$B$9", updated.Reference);
			Assert.Equal(1, shown);
		}
		[Fact]
		public void SortOptionsOkWithoutACellStaysOpenAndCancelClosesIt() {
			// "A0" fails the parse because a row cannot start with 0, so no Selection exists.
			var form = ChooseValues("A0");
			Assert.True(form.Visible);
			Click(form, "btnCancel");
			Assert.Null(updated);
			Assert.Equal(1, shown);
		}
		[Fact]
		public void FocusedReferenceEditorTakesTheSpreadsheetSelection() {
			var form = OpenSortOptions();
			var editor = Find<ReferenceEditControl>(form);
			// The editor has no focus yet, so it is not Activated and ignores this selection.
			control.Selection = CellRange.Parse("A1", PositionType.Relative)[0];
			Assert.Equal("", editor.Text);
			// Focusing the editor raises Enter, which sets Activated.
			form.ActiveControl = editor;
			control.Selection = CellRange.Parse("C5:C3", PositionType.Relative)[0];
			Assert.Equal("$C$3:$C$5", editor.Text);
		}
		[Fact]
		public void NumberFormatOkAppliesTheChosenNumberFormat() {
			var form = OpenNumberFormat();
			Find<ListBox>(form).SelectedItem = "Number";
			Find<NumericUpDown>(form).Value = 1;
			Find<CheckBox>(form).Checked = true;
			// 1234.567 under "#,##0.0" reads "1,234.6".
			Assert.Equal("1,234.6", Find<Label>(form, "LblNumberSample").Text);
			// With no name, the first Button found in tree order is clicked.
			Click(form);
			Assert.Equal(DialogResult.OK, form.DialogResult);
			Assert.Equal("#,##0.0", field.NumberFormat);
		}
		[Fact]
		public void DateCategoryShowsTheTypeListAndAppliesTheChosenType() {
			var form = OpenNumberFormat();
			Find<ListBox>(form).SelectedItem = "Date";
			Assert.False(Find<FormatNumberDecimalControl>(form).Visible);
			// Index 2 is "mmmm d, yyyy".
			Find<FormatNumberTypeControl>(form).SelectedIndex = 2;
			Click(form);
			Assert.Equal("mmmm d, yyyy", field.NumberFormat);
		}
		[Fact]
		public void OpensOnCustomAndKeepsAnInvalidCodeOut() {
			// A preset code makes the dialog open on Custom.
			field.NumberFormat = "0.000";
			var form = OpenNumberFormat();
			var code = Find<FormatNumberCustomControl>(form);
			Assert.Equal("Custom", Find<ListBox>(form).SelectedItem);
			Assert.Equal("0.000", code.Text);
			// The validity check rejects this code, so OK leaves DialogResult None and the field
			// keeps "0.000".
			code.Text = "0\"";
			Click(form);
			Assert.Equal(DialogResult.None, form.DialogResult);
			Assert.Equal("0.000", field.NumberFormat);
		}
		[Fact]
		public void ItemBuildersMakeCommandItemsThatRunOnTheControl() {
			var items = new List<BarItem>();
			new SpreadsheetTablesItemBuilder().PopulateItems(items, null);
			new SpreadsheetIllustrationsItemBuilder().PopulateItems(items, null);
			var buttons = items.Cast<SpreadsheetCommandBarButtonItem>().ToList();
			Assert.Equal("PivotTable:InsertPivotTable Table:InsertTable Picture:InsertPicture", string.Join(" ", buttons.Select(i => i.Caption + ":" + i.CommandId)));
			var output = new System.IO.StringWriter();
			// ExecuteCommand here writes the id to Console, so the output is captured.
			Console.SetOut(output);
			buttons[1].SpreadsheetControl = control;
			buttons[1].PerformClick();
			Assert.Equal("InsertTable", output.ToString().Trim());
		}
	}
}
