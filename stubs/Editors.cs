// Stand-in for the editor library: Windows Forms controls with the members this project calls.
namespace DevExpress.XtraEditors.Controls {
	public enum BorderStyles { Default, NoBorder }
	public class EditorButton { }
	public class RadioGroupItem {
		public RadioGroupItem(object value, string description) {
			Value = value;
			Description = description;
		}
		public object Value { get; }
		public string Description { get; set; }
	}
}
namespace DevExpress.XtraEditors.Repository {
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.XtraEditors.Controls;
	public class RepositoryItem : ISupportInitialize {
		readonly Control owner;
		public RepositoryItem(Control owner) {
			this.owner = owner;
		}
		public string AccessibleName { get => owner.AccessibleName; set => owner.AccessibleName = value; }
		public AccessibleRole AccessibleRole { get => owner.AccessibleRole; set => owner.AccessibleRole = value; }
		public bool AutoWidth { get => owner.AutoSize; set => owner.AutoSize = value; }
		public string Caption { get => owner.Text; set => owner.Text = value; }
		public int MaxLength { get => ((TextBox)owner).MaxLength; set => ((TextBox)owner).MaxLength = value; }
		public RepositoryItem Appearance => this;
		public RepositoryItem Options => this;
		public System.Drawing.Color BackColor { get => owner.BackColor; set => owner.BackColor = value; }
		/// <summary>
		/// Only stored here: BackColor is written to the control at once. In DevExpress
		/// appearances, BackColor takes effect only when UseBackColor is true.
		/// </summary>
		public bool UseBackColor { get; set; }
		/// <summary>
		/// Stored but not applied to the control. DevExpress editors draw no border for NoBorder.
		/// </summary>
		public BorderStyles BorderStyle { get; set; }
		public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();
		public List<EditorButton> Buttons { get; } = new List<EditorButton>();
		public void BeginInit() { }
		public void EndInit() { }
	}
}
namespace DevExpress.XtraEditors {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraEditors.Repository;
	public class LabelControl : Label {
		public bool LineVisible { get; set; }
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			int x = TextRenderer.MeasureText(Text, Font).Width, y = Font.Height / 2;
			if(LineVisible)
				e.Graphics.DrawLine(SystemPens.ControlDark, x, y, Width, y);
		}
	}
	public class SimpleButton : Button { }
	public class TextEdit : TextBox {
		public RepositoryItem Properties { get; }
		public TextEdit() { Properties = new RepositoryItem(this); }
	}
	public class CheckEdit : CheckBox {
		public RepositoryItem Properties { get; }
		public CheckEdit() { Properties = new RepositoryItem(this); }
		public object EditValue { get => Checked; set => Checked = (bool)value; }
		public event EventHandler EditValueChanged;
		protected override void OnCheckedChanged(EventArgs e) {
			base.OnCheckedChanged(e);
			EditValueChanged?.Invoke(this, e);
		}
	}
	public class RadioGroup : Panel {
		object editValue;
		public RepositoryItem Properties { get; }
		public RadioGroup() { Properties = new RepositoryItem(this); }
		public event EventHandler EditValueChanged;
		public object EditValue {
			get => editValue;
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
			// Buttons are built from Properties.Items once, when the control is created, so items
			// added later never appear; the DevExpress RadioGroup shows changes to its Items.
			int height = Height / Properties.Items.Count, top = 0;
			foreach(var item in Properties.Items) {
				var button = new RadioButton { Text = item.Description, Tag = item.Value, Checked = Equals(item.Value, editValue), Bounds = new Rectangle(0, top, Width, height) };
				button.CheckedChanged += (s, e) => { if(button.Checked) EditValue = button.Tag; };
				Controls.Add(button);
				top += height;
			}
		}
	}
	// SelectedValue is SelectedItem: Mono's needs a ValueMember.
	public class ListBoxControl : ListBox {
		public new object SelectedValue { get => SelectedItem; set => SelectedItem = value; }
	}
}
