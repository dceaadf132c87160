/*
 * Two builders fill a bar item list with spreadsheet command buttons, one button per command id,
 * appended in call order; neither reads the creation context.
 */
namespace DevExpress.XtraSpreadsheet.UI {
	#region SpreadsheetTablesItemBuilder
	public class SpreadsheetTablesItemBuilder : DevExpress.XtraBars.Commands.CommandBasedBarItemBuilder {
		public override void PopulateItems(System.Collections.Generic.List<DevExpress.XtraBars.BarItem> items, DevExpress.XtraBars.Commands.BarCreationContextBase creationContext) {
			// The pivot table button is added before the table button, so it comes first in the
			// list.
			items.Add(SpreadsheetCommandBarButtonItem.Create(Commands.SpreadsheetCommandId.InsertPivotTable));
			items.Add(SpreadsheetCommandBarButtonItem.Create(Commands.SpreadsheetCommandId.InsertTable));
		}
	}
	#endregion
	#region SpreadsheetIllustrationsItemBuilder
	public class SpreadsheetIllustrationsItemBuilder : DevExpress.XtraBars.Commands.CommandBasedBarItemBuilder {
		public override void PopulateItems(System.Collections.Generic.List<DevExpress.XtraBars.BarItem> items, DevExpress.XtraBars.Commands.BarCreationContextBase creationContext) {
			// This group holds only the picture insert button.
			items.Add(SpreadsheetCommandBarButtonItem.Create(Commands.SpreadsheetCommandId.InsertPicture));
		}
	}
	#endregion
}
