// Stand-in for the DevExpress control suite: the editors (TextEdit, MemoEdit, DateEdit, CheckEdit,
// RadioGroup, LookUpEdit, CheckedComboBoxEdit), written from the program's callers on plain
// Windows Forms. Each editor hosts a standard control and exposes EditValue/EditValueChanged,
// which data binding ("EditValue") uses in both directions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }

    public class FormatConditionRuleExpression
    {
        public string Expression { get; set; }
        public string PredefinedName { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public abstract class BaseEdit : Control
    {
        internal readonly RepositoryItem properties;
        private object editValue;
        private bool showing;

        protected BaseEdit()
        {
            properties = CreateProperties();
            properties.OwnerEdit = this;
            // Mono's Binding does not re-read when the bound item changes; re-read on the list's ItemChanged.
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action == CollectionChangeAction.Add && e.Element is Binding b && b.DataSource is IBindingList l)
                    l.ListChanged += (o, a) => { if (a.ListChangedType == ListChangedType.ItemChanged && b.IsBinding) b.ReadValue(); };
            };
        }

        internal abstract RepositoryItem CreateProperties();
        /// <summary>Puts EditValue into the hosted control.</summary>
        internal abstract void ShowValue();
        /// <summary>Applies Properties (read-only, caption, appearance) to the hosted control.</summary>
        internal virtual void PropertiesChanged() { }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                Display();
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }

        public virtual void SelectAll() { }

        internal void Display()
        {
            showing = true;
            try { ShowValue(); } finally { showing = false; }
        }

        /// <summary>A change made in the hosted control: becomes EditValue and goes to the bound field at once.</summary>
        internal void UserChanged(object value)
        {
            if (showing) return;
            if (Equals(editValue, value)) return;
            editValue = value;
            OnEditValueChanged();
            foreach (Binding b in DataBindings)
                if (b.PropertyName == "EditValue") b.WriteValue();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Controls.Count > 0) Controls[0].Focus();
        }

        // Mono disables the other forms while a modal form shows, which reaches each control as
        // EnabledChanged; the real editor raises it for no modal form.
        protected override void OnParentEnabledChanged(EventArgs e)
        {
            if (FindForm()?.Enabled != false) base.OnParentEnabledChanged(e);
        }
    }

    public class TextEdit : BaseEdit
    {
        internal readonly TextBox Box = new TextBox();

        public TextEdit()
        {
            Box.Dock = DockStyle.Fill;
            Controls.Add(Box);
            Box.TextChanged += (s, e) => UserChanged(ParseText(Box.Text));
            Box.Leave += (s, e) => Display();
            Size = new Size(100, 20);
        }

        internal override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)properties;

        public override string Text { get => Box.Text; set => Box.Text = value; }

        internal virtual object ParseText(string text) => text;

        // While the user types, the text is left alone; the formatted value shows on leaving.
        internal override void ShowValue()
        {
            if (!Box.Focused) Box.Text = Properties.DisplayFormat.Format(EditValue);
        }

        internal override void PropertiesChanged()
        {
            var p = Properties;
            Box.ReadOnly = p.ReadOnly;
            Box.CharacterCasing = p.CharacterCasing;
            var a = p.ReadOnly && p.AppearanceReadOnly.Options.UseBackColor ? p.AppearanceReadOnly : p.Appearance;
            if (!a.BackColor.IsEmpty) Box.BackColor = a.BackColor;
            if (a.Font != null) Box.Font = a.Font;
            var h = a.TextOptions.HAlignment;
            Box.TextAlign = h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }

        public override void SelectAll() => Box.SelectAll();
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Box.Multiline = true;
            Box.ScrollBars = ScrollBars.Vertical;
        }
        internal override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)properties;
    }

    /// <summary>A date typed as text, shown in the short date format.</summary>
    public class DateEdit : TextEdit
    {
        /// <summary>
        /// Unlike the DevExpress DateEdit, no calendar drops down here, so the date can only be
        /// typed.
        /// </summary>
        internal override RepositoryItem CreateProperties()
        {
            var p = new RepositoryItemDateEdit();
            p.DisplayFormat.FormatType = FormatType.DateTime;
            p.DisplayFormat.FormatString = "d";
            return p;
        }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)properties;
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        internal override object ParseText(string text)
        {
            if (text.Length == 0) return null;
            return DateTime.TryParse(text, out var d) ? (object)d : text;
        }
    }

    /// <summary>
    /// This is a plain text box. Unlike the DevExpress CheckedComboBoxEdit, it has no drop-down of
    /// check boxes, and SetEditValue only sets EditValue.
    /// </summary>
    public class CheckedComboBoxEdit : TextEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)properties;
        public void SetEditValue(object value) => EditValue = value;
    }

    /// <summary>A check box; with CheckStyles.UserDefined it shows PictureChecked/PictureUnchecked instead of the box.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box = new CheckBox();

        public CheckEdit()
        {
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            box.CheckedChanged += (s, e) => { UserChanged(box.Checked); ShowPicture(); };
            EditValue = false;
            Size = new Size(75, 19);
        }

        internal override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)properties;

        public bool Checked { get => EditValue is bool b && b; set => EditValue = value; }

        internal override void ShowValue()
        {
            box.Checked = Checked;
            ShowPicture();
        }

        private void ShowPicture()
        {
            if (Properties.CheckStyle == CheckStyles.UserDefined) box.Image = box.Checked ? Properties.PictureChecked : Properties.PictureUnchecked;
        }

        internal override void PropertiesChanged()
        {
            var p = Properties;
            box.Text = p.Caption;
            box.AutoCheck = !p.ReadOnly;
            if (p.CheckStyle == CheckStyles.UserDefined)
            {
                // Drawn as a flat button without the check box: picture, then caption.
                box.Appearance = Appearance.Button;
                box.FlatStyle = FlatStyle.Flat;
                box.FlatAppearance.BorderSize = 0;
                box.FlatAppearance.CheckedBackColor = BackColor;
                box.ImageAlign = ContentAlignment.MiddleLeft;
                box.TextImageRelation = TextImageRelation.ImageBeforeText;
                box.TextAlign = ContentAlignment.MiddleLeft;
            }
            Display();
        }
    }

    public class RadioGroup : BaseEdit
    {
        private readonly Panel panel = new Panel();
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private int selectedIndex = -1;

        public RadioGroup()
        {
            panel.Dock = DockStyle.Fill;
            Controls.Add(panel);
            panel.Resize += (s, e) => LayoutButtons();
        }

        internal override RepositoryItem CreateProperties() => new RepositoryItemRadioGroup();
        public RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)properties;

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value == selectedIndex) return;
                selectedIndex = value;
                EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
                Display();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override void ShowValue()
        {
            if (selectedIndex < 0 || selectedIndex >= Properties.Items.Count || !Equals(Properties.Items[selectedIndex].Value, EditValue))
                selectedIndex = IndexOfValue(EditValue);
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == selectedIndex;
        }

        private int IndexOfValue(object value)
        {
            for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, value)) return i;
            return -1;
        }

        internal override void PropertiesChanged()
        {
            if (buttons.Count != Properties.Items.Count)
            {
                panel.Controls.Clear();
                buttons.Clear();
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    int index = i;
                    var rb = new RadioButton { Text = Properties.Items[i].Description, AutoCheck = false };
                    rb.Click += (s, e) => { if (!ReadOnly) SelectedIndex = index; };
                    buttons.Add(rb);
                    panel.Controls.Add(rb);
                }
                LayoutButtons();
            }
            Display();
        }

        private void LayoutButtons()
        {
            if (buttons.Count == 0) return;
            int h = Math.Max(18, panel.ClientSize.Height / buttons.Count);
            for (int i = 0; i < buttons.Count; i++) buttons[i].Bounds = new Rectangle(4, i * h, Math.Max(20, panel.ClientSize.Width - 8), h);
        }
    }

    /// <summary>A drop-down of Properties.DataSource rows by DisplayMember; EditValue is the ValueMember.</summary>
    public class LookUpEdit : BaseEdit
    {
        /// <summary>
        /// Each row is listed by its DisplayMember text alone, whereas the DevExpress LookUpEdit
        /// shows a popup grid with its configured columns.
        /// </summary>
        private readonly ComboBox box = new ComboBox();
        private IList rows = new object[0];

        public LookUpEdit()
        {
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            box.DropDown += (s, e) => FillItems();
            box.SelectionChangeCommitted += (s, e) =>
            {
                if (box.SelectedIndex >= 0 && box.SelectedIndex < rows.Count)
                    UserChanged(DataHelper.GetValue(rows[box.SelectedIndex], Properties.ValueMember));
            };
            Size = new Size(120, 20);
        }

        internal override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();
        public RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)properties;

        public override string Text { get => box.Text; set => box.Text = value; }

        private void FillItems()
        {
            rows = DataHelper.GetList(Properties.DataSource);
            box.Items.Clear();
            foreach (var r in rows) box.Items.Add(Convert.ToString(DataHelper.GetValue(r, Properties.DisplayMember)));
        }

        internal override void ShowValue()
        {
            FillItems();
            int index = -1;
            for (int i = 0; i < rows.Count; i++)
                if (Equals(DataHelper.GetValue(rows[i], Properties.ValueMember), EditValue)) { index = i; break; }
            box.SelectedIndex = index;
            if (index < 0) box.Text = Convert.ToString(EditValue);
        }

        internal override void PropertiesChanged()
        {
            box.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            // A read-only editor is disabled here, so it greys out and takes no focus; the
            // DevExpress editor stays enabled and only refuses edits.
            box.Enabled = !Properties.ReadOnly;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, HotFlat }
    public enum ButtonPredefines { Ellipsis, Glyph, Combo }
    public enum CheckStyles { Standard, UserDefined }
    /// <summary>
    /// Only Standard exists here; the DevExpress enum also has values that disable or hide the text
    /// editor.
    /// </summary>
    public enum TextEditStyles { Standard }

    public class EditorButton
    {
        public EditorButton() { }
        /// <summary>
        /// The kind is ignored here, unlike DevExpress, where it sets the button's Kind and its
        /// glyph.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
            // Only the caption is kept. DevExpress stores the kind, width, enabled and visible
            // flags, image, tooltip and the other arguments as the button's properties.
            Caption = caption;
        }
        public string Caption { get; set; } = "";
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    /// <summary>
    /// These arguments carry no Button, unlike DevExpress, whose arguments name the EditorButton
    /// that was pressed.
    /// </summary>
    public class ButtonPressedEventArgs : EventArgs { }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal Action Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
    }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// Both arguments are dropped here, unlike DevExpress, which keeps them as FieldName and
        /// Caption.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption) { }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }
}
