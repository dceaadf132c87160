namespace DevExpress.XtraSpreadsheet.Forms.Design {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	/// <summary>
	/// Decimal places, with the 1000 separator, currency symbol and negative numbers editors that a
	/// number category may show.
	/// </summary>
	public class FormatNumberDecimalControl : UserControl {
		readonly NumericUpDown decimalPlaces = new NumericUpDown { Maximum = 30, Bounds = new Rectangle(120, 0, 60, 20) };
		readonly CheckBox useThousandSeparator = new CheckBox { Text = "Use 1000 separator (,)", Bounds = new Rectangle(0, 28, 200, 20) };
		readonly ComboBox currencySymbol = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(120, 28, 60, 20) };
		readonly ListBox negativeNumbers = new ListBox { Bounds = new Rectangle(0, 76, 180, 40) };
		readonly Label symbolLabel = new Label { Text = "Symbol:", Bounds = new Rectangle(0, 30, 110, 16) };
		readonly Label negativeNumbersLabel = new Label { Text = "Negative numbers:", Bounds = new Rectangle(0, 58, 180, 16) };
		public FormatNumberDecimalControl() {
			currencySymbol.Items.AddRange(new object[] { "$", "€", "£" });
			negativeNumbers.Items.AddRange(new object[] { "-1234.10", "(1234.10)" });
			Controls.AddRange(new Control[] { new Label { Text = "Decimal places:", Bounds = new Rectangle(0, 2, 110, 16) }, decimalPlaces, useThousandSeparator, symbolLabel, currencySymbol, negativeNumbersLabel, negativeNumbers });
			decimalPlaces.ValueChanged += (s, e) => DecimalPlacesChanged?.Invoke(this, e);
			useThousandSeparator.CheckedChanged += (s, e) => UseThousandSeparatorChanged?.Invoke(this, e);
			currencySymbol.SelectedIndexChanged += (s, e) => CurrencySymbolChanged?.Invoke(this, e);
			negativeNumbers.SelectedIndexChanged += (s, e) => NegativeNumbersChanged?.Invoke(this, e);
		}
		public event EventHandler DecimalPlacesChanged, UseThousandSeparatorChanged, CurrencySymbolChanged, NegativeNumbersChanged;
		public int DecimalPlaces { get { return (int)decimalPlaces.Value; } set { decimalPlaces.Value = value; } }
		public bool UseThousandSeparator { get { return useThousandSeparator.Checked; } set { useThousandSeparator.Checked = value; } }
		public string CurrencySymbol { get { return (string)currencySymbol.SelectedItem; } set { currencySymbol.SelectedItem = value; } }
		public int NegativeNumbers { get { return negativeNumbers.SelectedIndex; } set { negativeNumbers.SelectedIndex = value; } }
		public bool UseThousandSeparatorVisible { get { return useThousandSeparator.Visible; } set { useThousandSeparator.Visible = value; } }
		public bool SymbolListVisible { get { return currencySymbol.Visible; } set { currencySymbol.Visible = symbolLabel.Visible = value; } }
		public bool NegativeNumbersVisible { get { return negativeNumbers.Visible; } set { negativeNumbers.Visible = negativeNumbersLabel.Visible = value; } }
	}
	public class FormatNumberTypeControl : UserControl {
		readonly ListBox types = new ListBox { Dock = DockStyle.Fill };
		int selectedTypeIndex;
		public FormatNumberTypeControl() {
			Controls.Add(types);
			types.SelectedIndexChanged += (s, e) => {
				if(types.SelectedIndex >= 0) {
					selectedTypeIndex = types.SelectedIndex;
					SelectedTypeIndexChanged?.Invoke(this, e);
				}
			};
		}
		public event EventHandler SelectedTypeIndexChanged;
		public int SelectedTypeIndex {
			get { return selectedTypeIndex; }
			set {
				selectedTypeIndex = value;
				if(value < types.Items.Count)
					types.SelectedIndex = value;
			}
		}
		/// <summary>
		/// Fills the type list, keeping the selected index where the new list has it.
		/// </summary>
		public void SetTypeSource(string[] captions) {
			int index = selectedTypeIndex;
			types.Items.Clear();
			types.Items.AddRange(captions);
			SelectedTypeIndex = Math.Min(Math.Max(index, 0), captions.Length - 1);
		}
	}
	public class FormatNumberCustomControl : UserControl {
		readonly TextBox code = new TextBox { Dock = DockStyle.Top };
		public FormatNumberCustomControl() {
			Controls.Add(code);
			code.TextChanged += (s, e) => CustomFormatCodeChanged?.Invoke(this, e);
		}
		public event EventHandler CustomFormatCodeChanged;
		public string CustomFormatCode { get { return code.Text; } set { code.Text = value; } }
	}
}
