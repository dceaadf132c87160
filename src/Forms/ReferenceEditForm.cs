/*
 * Base for dialogs holding reference editors. It stays on top of the spreadsheet's form, and it
 * lets only the focused editor follow the sheet selection.
 */
namespace DevExpress.XtraSpreadsheet.Forms {
	using System.Windows.Forms;
	public class ReferenceEditForm : Form {
		public ReferenceEditForm() { }
		public ReferenceEditForm(ViewModelBase viewModel) {
			TopMost = true;
			Owner = viewModel?.Control?.FindForm();
		}
		/// <summary>
		/// Scans only direct children, so call it after they are added; editors nested in panels
		/// are skipped.
		/// </summary>
		protected void SubscribeReferenceEditControlsEvents() {
			foreach(Control control in Controls)
				if(control is ReferenceEditControl editor) {
					editor.Enter += (s, e) => editor.Activated = true;
					editor.Leave += (s, e) => editor.Activated = false;
				}
		}
	}
}
