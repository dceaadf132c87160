/*
 * Three editors for the Number page of a format dialog. Each wraps a standard Windows Forms
 * control and re-raises its change as a named event, with the editor itself as sender, so a binder
 * can watch plain value properties. The decimal panel stacks its parts top-down, and its
 * visibility setters let one panel serve several categories. The type list keeps its place when
 * its captions are replaced, and the custom box exposes its text as a format code.
 */
namespace DevExpress.XtraSpreadsheet.Forms.Design {
	using System;
	using System.Windows.Forms;
	public class FormatNumberDecimalControl : FlowLayoutPanel {
		/// <summary>
		/// Minimum stays at its default of 0, so DecimalPlaces accepts 0 to 30; NumericUpDown
		/// throws ArgumentOutOfRangeException outside that range.
		/// </summary>
		readonly NumericUpDown decimalPlaces = new NumericUpDown { Maximum = 30 };
		readonly CheckBox useThousandSeparator = new CheckBox { Text = "Use 1000 separator (,)", AutoSize = true };
		readonly ComboBox currencySymbol = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Items = { "$", "€", "£" } };
		/// <summary>
		/// NegativeNumbers is this list's index: 0 is the minus sign, 1 is parentheses, and -1
		/// means nothing is selected.
		/// </summary>
		readonly ListBox negativeNumbers = new ListBox { Height = 40, Items = { "-1234.10", "(1234.10)" } };
		readonly Label symbolLabel = new Label { Text = "Symbol:" }, negativeNumbersLabel = new Label { Text = "Negative numbers:", AutoSize = true };
		public FormatNumberDecimalControl() {
			FlowDirection = FlowDirection.TopDown;
			Controls.AddRange(new Control[] { new Label { Text = "Decimal places:" }, decimalPlaces, useThousandSeparator, symbolLabel, currencySymbol, negativeNumbersLabel, negativeNumbers });
			decimalPlaces.ValueChanged += (s, e) => DecimalPlacesChanged?.Invoke(this, e);
			useThousandSeparator.CheckedChanged += (s, e) => UseThousandSeparatorChanged?.Invoke(this, e);
			currencySymbol.SelectedIndexChanged += (s, e) => CurrencySymbolChanged?.Invoke(this, e);
			negativeNumbers.SelectedIndexChanged += (s, e) => NegativeNumbersChanged?.Invoke(this, e);
		}
		public event EventHandler DecimalPlacesChanged, UseThousandSeparatorChanged, CurrencySymbolChanged, NegativeNumbersChanged;
		public int DecimalPlaces { get => (int)decimalPlaces.Value; set => decimalPlaces.Value = value; }
		public bool UseThousandSeparator { get => useThousandSeparator.Checked; set => useThousandSeparator.Checked = value; }
		public string CurrencySymbol { get => (string)currencySymbol.SelectedItem; set => currencySymbol.SelectedItem = value; }
		public int NegativeNumbers { get => negativeNumbers.SelectedIndex; set => negativeNumbers.SelectedIndex = value; }
		public bool UseThousandSeparatorVisible { set => useThousandSeparator.Visible = value; }
		public bool SymbolListVisible { set => currencySymbol.Visible = symbolLabel.Visible = value; }
		public bool NegativeNumbersVisible { set => negativeNumbers.Visible = negativeNumbersLabel.Visible = value; }
	}
	public class FormatNumberTypeControl : ListBox {
		public event EventHandler SelectedTypeIndexChanged;
		/// <summary>
		/// Clamps to the last item, so 5 on a three-caption list selects index 2; with no items,
		/// Count - 1 is -1, which clears the selection.
		/// </summary>
		public int SelectedTypeIndex { get => SelectedIndex; set => SelectedIndex = Math.Min(value, Items.Count - 1); }
		protected override void OnSelectedIndexChanged(EventArgs e) {
			base.OnSelectedIndexChanged(e);
			// No event when the selection is cleared, as happens during Items.Clear in
			// SetTypeSource.
			if(SelectedIndex >= 0)
				SelectedTypeIndexChanged?.Invoke(this, e);
		}
		public void SetTypeSource(string[] captions) {
			// Keeps the old index, or 0 if none, and reapplies it clamped. Index 2 on a new
			// two-caption list becomes 1; an empty list gives -1 and raises no event.
			int index = Math.Max(SelectedIndex, 0);
			Items.Clear();
			Items.AddRange(captions);
			SelectedTypeIndex = index;
		}
	}
	public class FormatNumberCustomControl : TextBox {
		public event EventHandler CustomFormatCodeChanged;
		public string CustomFormatCode { get => Text; set => Text = value; }
		protected override void OnTextChanged(EventArgs e) {
			base.OnTextChanged(e);
			CustomFormatCodeChanged?.Invoke(this, e);
		}
	}
}
