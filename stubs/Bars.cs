// Stand-in for the bar library: a bar item and the item builder base.
namespace DevExpress.XtraBars {
	using System;
	public class BarItem {
		public string Caption { get; set; }
		public event EventHandler ItemClick;
		public void PerformClick() => ItemClick?.Invoke(this, EventArgs.Empty);
	}
}
namespace DevExpress.XtraBars.Commands {
	using System.Collections.Generic;
	public class BarCreationContextBase { }
	public abstract class CommandBasedBarItemBuilder {
		public abstract void PopulateItems(List<BarItem> items, BarCreationContextBase creationContext);
	}
}
