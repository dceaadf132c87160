namespace DevExpress.XtraSpreadsheet.Forms {
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraSpreadsheet.Forms.Design;
	using DevExpress.XtraTab;
	/// <summary>
	/// The Format Cells dialog; its Number tab holds a category list and the category editors, which
	/// share one place.
	/// </summary>
	public class FormatCellsForm : Form {
		public FormatCellsForm() {
			var number = new XtraTabPage { Text = "Number" };
			var tabs = new TabControl { Bounds = new Rectangle(8, 8, 464, 302), Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
			tabs.TabPages.AddRange(new TabPage[] { number, XtraTabAlignment, XtraTabFont, XtraTabBorder, XtraTabFill, XtraTabProtection });
			number.Controls.AddRange(new Control[] {
				new Label { Text = "Category:", Bounds = new Rectangle(8, 8, 120, 16) }, LBoxNumberCategory,
				new Label { Text = "Sample", Bounds = new Rectangle(140, 8, 300, 16) }, LblNumberSample,
				LblNumberDescription, FormatNumberDecimalControl, FormatNumberTypeControl, FormatNumberCustomControl, LblCategoryDescription });
			var btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(397, 318, 75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
			BtnOk.Anchor = btnCancel.Anchor;
			ClientSize = new Size(480, 352);
			Controls.AddRange(new Control[] { tabs, BtnOk, btnCancel });
			AcceptButton = BtnOk;
			CancelButton = btnCancel;
			FormBorderStyle = FormBorderStyle.FixedDialog;
		}
		protected ListBoxControl LBoxNumberCategory { get; } = new ListBoxControl { Name = "LBoxNumberCategory", Bounds = new Rectangle(8, 26, 120, 200) };
		protected Label LblNumberSample { get; } = new Label { Name = "LblNumberSample", Bounds = new Rectangle(140, 26, 300, 20), BorderStyle = BorderStyle.Fixed3D };
		protected Label LblCategoryDescription { get; } = new Label { Bounds = new Rectangle(8, 236, 440, 36) };
		protected Label LblNumberDescription { get; } = new Label { Bounds = new Rectangle(140, 56, 300, 60) };
		protected FormatNumberDecimalControl FormatNumberDecimalControl { get; } = new FormatNumberDecimalControl { Bounds = new Rectangle(140, 56, 300, 170) };
		protected FormatNumberTypeControl FormatNumberTypeControl { get; } = new FormatNumberTypeControl { Bounds = new Rectangle(140, 56, 300, 170) };
		protected FormatNumberCustomControl FormatNumberCustomControl { get; } = new FormatNumberCustomControl { Bounds = new Rectangle(140, 56, 300, 170) };
		protected XtraTabPage XtraTabAlignment { get; } = new XtraTabPage { Text = "Alignment" };
		protected XtraTabPage XtraTabFont { get; } = new XtraTabPage { Text = "Font" };
		protected XtraTabPage XtraTabBorder { get; } = new XtraTabPage { Text = "Border" };
		protected XtraTabPage XtraTabFill { get; } = new XtraTabPage { Text = "Fill" };
		protected XtraTabPage XtraTabProtection { get; } = new XtraTabPage { Text = "Protection" };
		protected SimpleButton BtnOk { get; } = new SimpleButton { Text = "OK", Bounds = new Rectangle(316, 318, 75, 23) };
	}
}
