// Stand-in for the tab library: a page that leaves its TabControl when hidden.
namespace DevExpress.XtraTab {
	using System.Windows.Forms;
	public class XtraTabPage : TabPage {
		TabControl tabControl;
		public bool PageVisible {
			get => Parent != null;
			set {
				tabControl = (TabControl)Parent ?? tabControl;
				if(value)
					tabControl?.TabPages.Add(this);
				else
					tabControl?.TabPages.Remove(this);
			}
		}
	}
}
