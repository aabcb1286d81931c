/*
 * Lets the user choose one supplier from SupplierLINQ.GetSupplierListALL in a read-only grid. The
 * list is fetched on Load, and OK copies the focused SuppNameList's number and name into the two
 * public fields. Setting DialogResult to OK then closes a form opened with ShowDialog.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixDataLib;

namespace MelvinixCore
{
    /// <summary>Picks a supplier: OK takes the focused row of the supplier list.</summary>
    public class frmSelectSupplier : XtraForm
    {
        /// <summary>
        /// Both stay empty strings unless OK finds a focused row, so a caller can test for an empty
        /// string after Cancel.
        /// </summary>
        public string SelectedSupplier = "";
        public string SelectedSupplierName = "";
        public GridControl gcSuppliers;
        public GridView gvSuppliers;
        public SimpleButton btnOK;
        public SimpleButton btnCancel;

        public frmSelectSupplier()
        {
            Name = "frmSelectSupplier";
            Text = "Select Supplier";
            Size = new System.Drawing.Size(460, 420);
            StartPosition = FormStartPosition.CenterParent;

            gvSuppliers = new GridView { Name = "gvSuppliers" };
            gvSuppliers.OptionsBehavior.ReadOnly = true;
            gcSuppliers = new GridControl { Name = "gcSuppliers", Dock = DockStyle.Fill, MainView = gvSuppliers };
            gvSuppliers.GridControl = gcSuppliers;
            gvSuppliers.Columns.AddRange(frmRecordView.Columns("SupplierNumber=Supplier", "Name"));

            btnOK = new SimpleButton { Name = "btnOK", Text = "OK", Dock = DockStyle.Right };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            PanelControl pnlButtons = frmRecordView.ButtonPanel(btnOK, btnCancel);

            Controls.Add(gcSuppliers);
            Controls.Add(pnlButtons);
            CancelButton = btnCancel;
            // The grid binds to SuppNameList objects, so the column specs name its SupplierNumber
            // and Name properties.
            Load += (s, e) => gcSuppliers.DataSource = SupplierLINQ.GetSupplierListALL();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            SupplierLINQ.SuppNameList Supp = gvSuppliers.GetFocusedRow() as SupplierLINQ.SuppNameList;
            // With no focused row, OK does nothing and the form stays open.
            if (Supp == null) return;
            SelectedSupplier = Supp.SupplierNumber;
            SelectedSupplierName = Supp.Name;
            DialogResult = DialogResult.OK;
        }
    }
}
