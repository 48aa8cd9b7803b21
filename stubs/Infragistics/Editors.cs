// Stand-in for Infragistics.Win.UltraWinEditors (text editor with editor buttons, combo editor, check editor,
// option set) and Infragistics.Win.UltraWinSchedule (calendar combo), built on plain Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
    public abstract class EditorButtonBase
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public int Width { get; set; }
    }
    public class EditorButton : EditorButtonBase { }
    public class SpinEditorButton : EditorButtonBase { }

    public class EditorButtonsCollection : Collection<EditorButtonBase>
    {
        internal UltraTextEditor Owner;
        protected override void InsertItem(int index, EditorButtonBase item) { base.InsertItem(index, item); Owner.AddButton(item); }
    }

    public class EditorButtonEventArgs : EventArgs { }
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    // A text box; its Value is its text.
    public class UltraTextEditor : UserControl, ISupportInitialize
    {
        private readonly TextBox box = new TextBox { Dock = DockStyle.Fill };

        public UltraTextEditor()
        {
            ButtonsRight = new EditorButtonsCollection { Owner = this };
            Controls.Add(box);
            box.TextChanged += (s, e) => OnTextChanged(e);
        }
        public void BeginInit() { }
        public void EndInit() { }
        public bool ReadOnly { get => box.ReadOnly; set => box.ReadOnly = value; }
        public char PasswordChar { get => box.PasswordChar; set => box.PasswordChar = value; }
        public override string Text { get => box.Text; set => box.Text = value; }
        public object Value { get => box.Text; set => box.Text = Convert.ToString(value); }
        public new bool Focus() => box.Focus();
        public EditorButtonsCollection ButtonsRight { get; }
        public event EditorButtonEventHandler EditorButtonClick;

        // Spin buttons are not drawn; an editor button is a "..." button on the right.
        internal void AddButton(EditorButtonBase b)
        {
            if (!(b is EditorButton)) return;
            // The button always shows "..." and ignores the button's Appearance and ButtonStyle,
            // so an image set on it is never shown in this stub, whereas Infragistics draws the
            // Appearance image on the editor button.
            var button = new Button { Dock = DockStyle.Right, Width = b.Width > 0 ? b.Width : 24, Text = "...", FlatStyle = FlatStyle.Flat };
            button.Click += (s, e) => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs());
            Controls.Add(button);
        }
    }

    // A combo box over a list: items read with DisplayMember / ValueMember (any case); Value is the item's own value.
    public class UltraComboEditor : UserControl, ISupportInitialize
    {
        private readonly ComboBox box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
        private readonly List<object> values = new List<object>();
        private object dataSource;
        private string displayMember, valueMember;
        private int index = -1;
        private bool updating;

        public UltraComboEditor()
        {
            Controls.Add(box);
            Height = box.PreferredHeight;
            box.SelectedIndexChanged += (s, e) => { if (!updating) Select(box.SelectedIndex); };
            box.Validating += (s, e) =>
            {
                // Typed text selects the item with that text.
                if (index >= 0 && box.Text == Convert.ToString(box.Items[index])) return;
                for (int i = 0; i < box.Items.Count; i++)
                    if (string.Equals(Convert.ToString(box.Items[i]), box.Text, StringComparison.CurrentCultureIgnoreCase)) { Select(i); return; }
            };
        }
        public void BeginInit() { }
        public void EndInit() { }
        public object DataSource { get => dataSource; set { dataSource = value; DataBind(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; DataBind(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; DataBind(); } }
        public DropDownStyle DropDownStyle
        {
            get => box.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown;
            set => box.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }
        public int SelectedIndex { get => index; set { if (value >= -1 && value < values.Count) Select(value); } }
        public object Value
        {
            get => index >= 0 ? values[index] : null;
            set => Select(value == null ? -1 : values.FindIndex(v => Loose.Same(v, value)));
        }
        public event EventHandler ValueChanged;
        public new bool Focus() => box.Focus();

        // Reads the items again; the selected value stays selected where the new list has it.
        public void DataBind()
        {
            object old = Value;
            values.Clear();
            var texts = new List<object>();
            if (dataSource != null)
            {
                var props = ListBindingHelper.GetListItemProperties(dataSource);
                PropertyDescriptor vp = valueMember == null ? null : props.Find(valueMember, true);
                PropertyDescriptor dp = displayMember == null ? null : props.Find(displayMember, true);
                foreach (var item in (IEnumerable)ListBindingHelper.GetList(dataSource))
                {
                    values.Add(vp != null ? vp.GetValue(item) : item);
                    texts.Add(Convert.ToString(dp != null ? dp.GetValue(item) : item));
                }
            }
            updating = true;
            box.BeginUpdate();
            box.Items.Clear();
            box.Items.AddRange(texts.ToArray());
            box.EndUpdate();
            updating = false;
            index = -1;
            Select(old == null ? -1 : values.FindIndex(v => Loose.Same(v, old)), old);
        }

        private void Select(int i) => Select(i, Value);

        private void Select(int i, object old)
        {
            index = i;
            updating = true;
            if (box.SelectedIndex != i) box.SelectedIndex = i;
            if (i < 0 && box.DropDownStyle == ComboBoxStyle.DropDown) box.Text = "";
            updating = false;
            if (!Equals(old, Value)) ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        private Infragistics.Win.Appearance appearance;
        public void BeginInit() { }
        public void EndInit() { }
        public new Infragistics.Win.Appearance Appearance { get => appearance; set { appearance = value; if (IsHandleCreated) Infragistics.Win.Appearance.Apply(value, this); } }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Infragistics.Win.Appearance.Apply(appearance, this); }
    }

    // Radio buttons for its items; Value is the checked item's DataValue as stored.
    public class UltraOptionSet : FlowLayoutPanel, ISupportInitialize
    {
        private int checkedIndex = -1;
        private bool updating;

        public UltraOptionSet()
        {
            Items.Changed += (s, e) => Build();
        }
        public void BeginInit() { }
        public void EndInit() { }
        public new UIElementBorderStyle BorderStyle { get; set; }
        public int ItemSpacingHorizontal { get; set; }
        public int ItemSpacingVertical { get; set; }
        public ValueListItemsCollection Items { get; } = new ValueListItemsCollection();
        public int CheckedIndex { get => checkedIndex < Items.Count ? checkedIndex : -1; set => Check(value); }
        public object Value
        {
            get => CheckedIndex >= 0 ? Items[checkedIndex].DataValue : null;
            set { for (int i = 0; i < Items.Count; i++) if (Loose.Same(Items[i].DataValue, value)) { Check(i); return; } Check(-1); }
        }
        public event EventHandler ValueChanged;

        private void Build()
        {
            updating = true;
            Controls.Clear();
            for (int i = Items.Count - 1; i >= 0 && checkedIndex < 0; i--) if (Items[i].CheckState == CheckState.Checked) checkedIndex = i;
            for (int i = 0; i < Items.Count; i++)
            {
                int n = i;
                var radio = new RadioButton
                {
                    Text = Items[i].DisplayText, AutoSize = true, Checked = i == checkedIndex,
                    Margin = new Padding(0, 2, ItemSpacingHorizontal, ItemSpacingVertical)
                };
                radio.CheckedChanged += (s, e) => { if (!updating && radio.Checked) Check(n); };
                Controls.Add(radio);
            }
            updating = false;
        }

        private void Check(int i)
        {
            if (i == CheckedIndex) return;
            checkedIndex = i;
            updating = true;
            for (int n = 0; n < Controls.Count; n++) ((RadioButton)Controls[n]).Checked = n == i;
            updating = false;
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo { public class DateButton { } }

namespace Infragistics.Win.UltraWinSchedule
{
    public class DateButtonsCollection : List<CalendarCombo.DateButton> { }

    // A date picker whose Value starts at today and whose Text is the date in Format (dd/MM/yyyy).
    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        private string format = "dd/MM/yyyy";

        public UltraCalendarCombo()
        {
            base.Format = DateTimePickerFormat.Custom;
            CustomFormat = format;
            base.Value = DateTime.Now;
        }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Buttons added here are kept but never drawn in this stub, whereas Infragistics shows
        /// date buttons such as Today in the drop-down.
        /// </summary>
        public DateButtonsCollection DateButtons { get; } = new DateButtonsCollection();
        public int NonAutoSizeHeight { get; set; }
        public new string Format { get => format; set { format = value; CustomFormat = value; } }
        /// <summary>
        /// Setting null gives DateTime.MinValue through Convert.ToDateTime, which DateTimePicker
        /// rejects with an exception in this stub, whereas Infragistics takes a null Value as an
        /// empty date.
        /// </summary>
        public new object Value { get => base.Value; set => base.Value = Convert.ToDateTime(value); }

        public override string Text
        {
            get => base.Value.ToString(format, CultureInfo.InvariantCulture);
            set
            {
                if (DateTime.TryParseExact(value, new[] { format, "dd/MM/yyyy", "ddMMyyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d)
                    || DateTime.TryParse(value, out d))
                    base.Value = d;
            }
        }
    }
}
