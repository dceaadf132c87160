/*
 * A Format Cells dialog shell. It lays out the Number tab by hand and adds five further tab pages
 * with no content, plus OK and Cancel buttons. Every inner control is a protected property, so a
 * derived dialog can fill, bind and hide them.
 */
namespace DevExpress.XtraSpreadsheet.Forms {
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraSpreadsheet.Forms.Design;
	using DevExpress.XtraTab;
	public class FormatCellsForm : Form {
		public FormatCellsForm() {
			var number = new XtraTabPage { Text = "Number" };
			var tabs = new TabControl { Bounds = new Rectangle(8, 8, 464, 302), TabPages = { number, XtraTabAlignment, XtraTabFont, XtraTabBorder, XtraTabFill, XtraTabProtection } };
			number.Controls.AddRange(new Control[] { LBoxNumberCategory, LblNumberSample, LblNumberDescription, FormatNumberDecimalControl, FormatNumberTypeControl, FormatNumberCustomControl, LblCategoryDescription });
			// All four editors share one rectangle, so any that are visible together overlap;
			// showing only one is left to the code using this form.
			foreach(Control editor in new Control[] { LblNumberDescription, FormatNumberDecimalControl, FormatNumberTypeControl, FormatNumberCustomControl })
				editor.Bounds = new Rectangle(140, 40, 300, 186);
			// Cancel carries DialogResult.Cancel, so clicking it closes a modal dialog. BtnOk has
			// no DialogResult, so OK closes nothing unless its Click handler does.
			var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(397, 318, 75, 23) };
			Controls.AddRange(new Control[] { tabs, BtnOk, btnCancel });
			// Enter clicks BtnOk and Escape clicks Cancel.
			AcceptButton = BtnOk;
			CancelButton = btnCancel;
		}
		protected ListBoxControl LBoxNumberCategory { get; } = new ListBoxControl { Bounds = new Rectangle(8, 8, 120, 218) };
		/// <summary>
		/// The Name makes the sample label findable by name.
		/// </summary>
		protected Label LblNumberSample { get; } = new Label { Name = "LblNumberSample", Bounds = new Rectangle(140, 8, 300, 20), BorderStyle = BorderStyle.Fixed3D };
		protected Label LblCategoryDescription { get; } = new Label { Bounds = new Rectangle(8, 236, 440, 36) };
		protected Label LblNumberDescription { get; } = new Label();
		protected FormatNumberDecimalControl FormatNumberDecimalControl { get; } = new FormatNumberDecimalControl();
		protected FormatNumberTypeControl FormatNumberTypeControl { get; } = new FormatNumberTypeControl();
		protected FormatNumberCustomControl FormatNumberCustomControl { get; } = new FormatNumberCustomControl();
		protected XtraTabPage XtraTabAlignment { get; } = new XtraTabPage { Text = "Alignment" };
		protected XtraTabPage XtraTabFont { get; } = new XtraTabPage { Text = "Font" };
		protected XtraTabPage XtraTabBorder { get; } = new XtraTabPage { Text = "Border" };
		protected XtraTabPage XtraTabFill { get; } = new XtraTabPage { Text = "Fill" };
		protected XtraTabPage XtraTabProtection { get; } = new XtraTabPage { Text = "Protection" };
		protected SimpleButton BtnOk { get; } = new SimpleButton { Text = "OK", Bounds = new Rectangle(316, 318, 75, 23) };
	}
}
