// Stand-in for the editor controls library: plain Windows Forms controls with only the members this project calls.
namespace DevExpress.XtraEditors.Controls {
	public enum BorderStyles { Default, NoBorder }
	public class EditorButton { }
	public class RadioGroupItem {
		public RadioGroupItem(object value, string description) {
			Value = value;
			Description = description;
		}
		public object Value { get; set; }
		public string Description { get; set; }
	}
}
namespace DevExpress.XtraEditors.Repository {
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraEditors.Controls;
	public class RepositoryItem : ISupportInitialize {
		readonly Control owner;
		public RepositoryItem(Control owner) {
			this.owner = owner;
			Appearance = new AppearanceObject { Owner = owner };
		}
		public string AccessibleName { get { return owner.AccessibleName; } set { owner.AccessibleName = value; } }
		public AccessibleRole AccessibleRole { get { return owner.AccessibleRole; } set { owner.AccessibleRole = value; } }
		public bool AutoWidth { get { return owner.AutoSize; } set { owner.AutoSize = value; } }
		public string Caption { get { return owner.Text; } set { owner.Text = value; } }
		public int MaxLength { get { return ((TextBoxBase)owner).MaxLength; } set { ((TextBoxBase)owner).MaxLength = value; } }
		public AppearanceObject Appearance { get; private set; }
		public BorderStyles BorderStyle { get; set; }
		public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();
		public List<EditorButton> Buttons { get; } = new List<EditorButton>();
		public void BeginInit() { }
		public void EndInit() { }
	}
	public class AppearanceObject {
		internal Control Owner;
		public Color BackColor { get { return Owner.BackColor; } set { Owner.BackColor = value; } }
		public AppearanceOptions Options { get; } = new AppearanceOptions();
	}
	public class AppearanceOptions {
		public bool UseBackColor { get; set; }
	}
}
namespace DevExpress.XtraEditors {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.Repository;
	public class LabelControl : Label {
		bool lineVisible;
		public bool LineVisible { get { return lineVisible; } set { lineVisible = value; Invalidate(); } }
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			int x = Text.Length == 0 ? 0 : TextRenderer.MeasureText(Text, Font).Width + 4, y = Font.Height / 2;
			if(LineVisible && x < Width)
				e.Graphics.DrawLine(SystemPens.ControlDark, x, y, Width, y);
		}
	}
	public class SimpleButton : Button { }
	public class TextEdit : TextBox {
		public TextEdit() { Properties = new RepositoryItem(this); }
		public RepositoryItem Properties { get; private set; }
	}
	public class CheckEdit : CheckBox {
		public CheckEdit() { Properties = new RepositoryItem(this); }
		public RepositoryItem Properties { get; private set; }
		public object EditValue { get { return Checked; } set { Checked = (bool)value; } }
		public event EventHandler EditValueChanged;
		protected override void OnCheckedChanged(EventArgs e) {
			base.OnCheckedChanged(e);
			EditValueChanged?.Invoke(this, e);
		}
	}
	public class RadioGroup : Panel {
		object editValue;
		public RadioGroup() { Properties = new RepositoryItem(this); }
		public RepositoryItem Properties { get; private set; }
		public event EventHandler EditValueChanged;
		public object EditValue {
			get { return editValue; }
			set {
				if(Equals(editValue, value))
					return;
				editValue = value;
				foreach(RadioButton button in Controls)
					button.Checked = Equals(button.Tag, value);
				EditValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		protected override void OnCreateControl() {
			base.OnCreateControl();
			int count = Properties.Items.Count;
			for(int i = 0; i < count; i++) {
				RadioGroupItem item = Properties.Items[i];
				var button = new RadioButton { Text = item.Description, Tag = item.Value, Checked = Equals(item.Value, editValue), Bounds = new Rectangle(0, i * Height / count, Width, Height / count) };
				button.CheckedChanged += (s, e) => { if(button.Checked) EditValue = button.Tag; };
				Controls.Add(button);
			}
		}
	}
	public class ListBoxControl : ListBox {
		public new object SelectedValue { get { return SelectedItem; } set { SelectedItem = value; } }
	}
}
