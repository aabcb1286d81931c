using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace MelvinixCore
{
    /// <summary>
    /// A read-only view of one record: a title, label/value fields and grids of its lines. The
    /// loader given to it fills the form when it loads and returns false when the record is not
    /// found; the form then says so and closes.
    /// </summary>
    public class frmRecordView : XtraForm
    {
        public LabelControl lblTitle;
        public PanelControl pnlFields;
        public List<GridControl> Grids = new List<GridControl>();
        public Dictionary<string, LabelControl> Values = new Dictionary<string, LabelControl>();
        protected Func<frmRecordView, bool> Loader;

        public frmRecordView() : this(null)
        {
        }

        public frmRecordView(Func<frmRecordView, bool> Loader)
        {
            this.Loader = Loader;
            Name = "frmRecordView";
            Size = new Size(820, 520);
            StartPosition = FormStartPosition.CenterScreen;
            lblTitle = new LabelControl { Name = "lblTitle", AutoSizeMode = LabelAutoSizeMode.None, Dock = DockStyle.Top, Height = 30 };
            lblTitle.Appearance.Font = new Font(Font.FontFamily, 12f, FontStyle.Bold);
            pnlFields = new PanelControl { Name = "pnlFields", Dock = DockStyle.Top, Height = 8 };
            Controls.Add(pnlFields);
            Controls.Add(lblTitle);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Loader != null && !Loader(this))
            {
                XtraMessageBox.Show(Text + " not found.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BeginInvoke(new Action(Close));
            }
            else if (Grids.Count == 0)
            {
                ClientSize = new Size(ClientSize.Width, lblTitle.Height + pnlFields.Height);
            }
        }

        /// <summary>Sets the window text and the title.</summary>
        public void SetTitle(string Title)
        {
            Text = Title;
            lblTitle.Text = Title;
        }

        /// <summary>Adds a label and its value; fields run down in columns of six.</summary>
        public void AddField(string Caption, object Value)
        {
            int i = Values.Count;
            int x = 8 + (i / 6) * 270, y = 6 + (i % 6) * 20;
            string Display = Value is DateTime D ? D.ToString("d") : Value is double N ? N.ToString("N2") : Value is bool B ? (B ? "Yes" : "No") : Convert.ToString(Value);
            LabelControl Cap = new LabelControl { Name = "lbl" + Caption.Replace(" ", ""), Text = Caption, Location = new Point(x, y), Width = 100 };
            LabelControl Val = new LabelControl { Name = "val" + Caption.Replace(" ", ""), Text = Display, AutoSizeMode = LabelAutoSizeMode.None, Location = new Point(x + 105, y), Size = new Size(160, 18) };
            pnlFields.Controls.Add(Cap);
            pnlFields.Controls.Add(Val);
            Values[Caption] = Val;
            pnlFields.Height = 12 + Math.Min(Values.Count, 6) * 20;
        }

        /// <summary>Adds a read-only grid of rows under a caption: the first fills the window, later ones sit below it.</summary>
        public GridView AddGrid(string Caption, object Rows, params string[] FieldCaptions)
        {
            GridView View = new GridView { Name = "gv" + Caption.Replace(" ", "") };
            View.OptionsBehavior.ReadOnly = true;
            GridControl Grid = new GridControl { Name = "gc" + Caption.Replace(" ", ""), Dock = DockStyle.Fill, MainView = View };
            View.GridControl = Grid;
            View.Columns.AddRange(Columns(FieldCaptions));
            Grid.DataSource = Rows;
            GroupControl Group = new GroupControl { Name = "grp" + Caption.Replace(" ", ""), Text = Caption };
            Group.Controls.Add(Grid);
            Controls.Add(Group);
            if (Grids.Count == 0)
            {
                Group.Dock = DockStyle.Fill;
                Group.BringToFront();
            }
            else
            {
                Group.Dock = DockStyle.Bottom;
                Group.Height = 160;
                Group.SendToBack();
            }
            Grids.Add(Grid);
            return View;
        }

        /// <summary>The bottom bar of a dialog holding its buttons.</summary>
        public static PanelControl ButtonPanel(params SimpleButton[] Buttons)
        {
            PanelControl Panel = new PanelControl { Name = "pnlButtons", Dock = DockStyle.Bottom, Height = 32 };
            Panel.Controls.AddRange(Buttons);
            return Panel;
        }

        /// <summary>Grid columns from "FieldName" or "FieldName=Caption" texts, in order.</summary>
        public static GridColumn[] Columns(params string[] FieldCaptions)
        {
            return FieldCaptions.Select((f, i) => new GridColumn
            {
                Name = "col" + f.Split('=')[0],
                FieldName = f.Split('=')[0],
                Caption = f.Split('=').Last(),
                Visible = true,
                VisibleIndex = i
            }).ToArray();
        }
    }
}
