namespace DevExpress.XtraSpreadsheet.Forms {
	/// <summary>
	/// The caller's pivot sort options dialog, which the More Sort Options dialog returns to.
	/// </summary>
	public interface ISortOptionsForm {
		void Show();
		void Update(PivotTableMoreSortOptionsViewModel viewModel);
	}
}
