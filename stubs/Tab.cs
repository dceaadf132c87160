// Stand-in for the tab control library: a TabPage that leaves its TabControl when hidden.
namespace DevExpress.XtraTab {
	using System.Windows.Forms;
	public class XtraTabPage : TabPage {
		TabControl tabControl;
		public bool PageVisible {
			get { return Parent != null; }
			set {
				if(value && tabControl != null)
					tabControl.TabPages.Add(this);
				else if(!value && Parent != null) {
					tabControl = (TabControl)Parent;
					tabControl.TabPages.Remove(this);
				}
			}
		}
	}
}
