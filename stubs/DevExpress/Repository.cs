// Stand-in for the DevExpress control suite: repository items, the settings ("Properties") of an
// editor or of a grid column's editor, written from the program's callers.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        internal BaseEdit OwnerEdit;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnChanged();
            AppearanceReadOnly.Changed += (s, e) => OnChanged();
        }

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }

        internal void OnChanged() => OwnerEdit?.PropertiesChanged();

        /// <summary>
        /// In DevExpress, BeginInit and EndInit hold back change notifications during setup. Here
        /// both do nothing, so each setter that calls OnChanged refreshes the owner at once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private CharacterCasing characterCasing;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public CharacterCasing CharacterCasing { get => characterCasing; set { characterCasing = value; OnChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    /// <summary>In a grid column (ColumnEdit) the cell shows a button; clicking it raises ButtonClick.</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>
        /// The arguments are built without a button, whereas DevExpress passes the EditorButton
        /// that was pressed.
        /// </summary>
        internal void RaiseButtonClick(object sender) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs());
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    /// <summary>In a grid column the cell is a drop-down of DataSource by DisplayMember, storing ValueMember.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private TextEditStyles textEditStyle;
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";
        private CheckStyles checkStyle;
        private Image pictureChecked, pictureUnchecked;
        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public CheckStyles CheckStyle { get => checkStyle; set { checkStyle = value; OnChanged(); } }
        public Image PictureChecked { get => pictureChecked; set { pictureChecked = value; OnChanged(); } }
        public Image PictureUnchecked { get => pictureUnchecked; set { pictureUnchecked = value; OnChanged(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed = OnChanged; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
