/*
 * Shows one item's aliases as a checklist. The caller sets ItemCode and Description before
 * showing. Load fills ItemAliases from Inventories.GetItemAliases and adds one text entry per
 * alias in the same order. OK turns the checked positions back into entries of ItemAliases, and
 * assigning DialogResult closes the form when it was opened with ShowDialog.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using static MelvinixCore.Inventories;

namespace MelvinixCore
{
    /// <summary>Ticks aliases (colour and size variants) of an item; on OK InvAliases holds the ticked ones.</summary>
    public class frmSelectAliases : XtraForm
    {
        public string ItemCode = "";
        public string Description = "";
        /// <summary>
        /// Keeps whatever the caller put there unless OK is clicked, so Cancel leaves the caller's
        /// list untouched.
        /// </summary>
        public List<InventoryAliasList> InvAliases = new List<InventoryAliasList>();
        public List<InventoryAliasList> ItemAliases = new List<InventoryAliasList>();
        public CheckedListBox clbAliases;
        public LabelControl lblItem;
        public SimpleButton btnOK;
        public SimpleButton btnCancel;

        public frmSelectAliases()
        {
            Name = "frmSelectAliases";
            Text = "Select Aliases";
            Size = new System.Drawing.Size(420, 380);
            StartPosition = FormStartPosition.CenterParent;

            lblItem = new LabelControl { Name = "lblItem", Dock = DockStyle.Top, Height = 24 };
            // CheckOnClick ticks or unticks an entry on the first click instead of needing a
            // second.
            clbAliases = new CheckedListBox { Name = "clbAliases", Dock = DockStyle.Fill, CheckOnClick = true };
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK", Dock = DockStyle.Right };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            PanelControl pnlButtons = frmRecordView.ButtonPanel(btnOK, btnCancel);

            Controls.Add(clbAliases);
            Controls.Add(lblItem);
            Controls.Add(pnlButtons);
            CancelButton = btnCancel;
            Load += frmSelectAliases_Load;
        }

        private void frmSelectAliases_Load(object sender, System.EventArgs e)
        {
            lblItem.Text = ItemCode + "  " + Description;
            ItemAliases = Inventories.GetItemAliases(ItemCode);
            // The list shows the aliases in the order of ItemAliases, so an index maps back to its alias.
            foreach (InventoryAliasList A in ItemAliases)
            {
                clbAliases.Items.Add(A.Alias + "   " + A.Colour + "   " + A.Size);
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // CheckedIndices are list positions that line up with ItemAliases, so ticking the
            // first and third entries yields ItemAliases[0] and ItemAliases[2].
            InvAliases = clbAliases.CheckedIndices.Cast<int>().Select(i => ItemAliases[i]).ToList();
            DialogResult = DialogResult.OK;
        }
    }
}
