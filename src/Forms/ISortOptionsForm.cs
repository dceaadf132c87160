/*
 * Receiver kept by the sort view model; Update takes that view model.
 */
namespace DevExpress.XtraSpreadsheet.Forms {
	public interface ISortOptionsForm {
		void Show();
		void Update(PivotTableMoreSortOptionsViewModel viewModel);
	}
}
