namespace DevExpress.XtraSpreadsheet.Forms {
	using System.Windows.Forms;
	using DevExpress.Utils;
	public class ReferenceEditForm : Form {
		public ReferenceEditForm() {
		}
		public ReferenceEditForm(ViewModelBase viewModel) {
			Guard.ArgumentNotNull(viewModel, "viewModel");
			TopMost = true;
			if(viewModel.Control != null)
				Owner = viewModel.Control.FindForm();
		}
		/// <summary>
		/// Makes each reference editor on the form Activated while it has the focus.
		/// </summary>
		protected void SubscribeReferenceEditControlsEvents() {
			foreach(Control control in Controls) {
				var editor = control as ReferenceEditControl;
				if(editor != null) {
					editor.Enter += (s, e) => editor.Activated = true;
					editor.Leave += (s, e) => editor.Activated = false;
				}
			}
		}
	}
}
