/*
 * Lists all customers sorted by name in a read-only grid bound to Customer entities.
 * SelectRequired, read on Load, switches on picking mode: the Select button is shown only then,
 * and PubClass.CUSTId is cleared before the user chooses. btnOK_Click copies the focused row's ID
 * into that field and closes with OK.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using melvinix;
using MelvinixDataLib;

namespace MelvinixCore
{
    /// <summary>
    /// The customer list. With SelectRequired the Select button (btnOK) hands the focused
    /// customer's ID back through PubClass.CUSTId and closes; closing without choosing leaves it 0.
    /// </summary>
    public class frmMaintain : XtraForm
    {
        public bool IsCustomer = true;
        public bool SelectRequired = false;
        public GridControl gcCustomers;
        public GridView gvCustomers;
        public SimpleButton btnOK;
        public SimpleButton btnCancel;

        public frmMaintain()
        {
            Name = "frmMaintain";
            Text = "Maintain Customers";
            Size = new System.Drawing.Size(760, 460);
            StartPosition = FormStartPosition.CenterParent;

            gvCustomers = new GridView { Name = "gvCustomers" };
            gvCustomers.OptionsBehavior.ReadOnly = true;
            gcCustomers = new GridControl { Name = "gcCustomers", Dock = DockStyle.Fill, MainView = gvCustomers };
            gvCustomers.GridControl = gcCustomers;
            gvCustomers.Columns.AddRange(frmRecordView.Columns("CustomerNumber=Number", "Title", "Initial", "CustomerName=Name",
                "Address1=Address", "Cell", "Email", "IsWholesale=Wholesale", "Vatable"));

            btnOK = new SimpleButton { Name = "btnOK", Text = "Select", Dock = DockStyle.Right };
            // Setting DialogResult on the button and making it the form's CancelButton lets both
            // Esc and the button close with Cancel, leaving CUSTId as Load set it.
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Close", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
            btnOK.Click += btnOK_Click;
            PanelControl pnlButtons = frmRecordView.ButtonPanel(btnOK, btnCancel);

            Controls.Add(gcCustomers);
            Controls.Add(pnlButtons);
            CancelButton = btnCancel;
            Load += frmMaintain_Load;
        }

        private void frmMaintain_Load(object sender, System.EventArgs e)
        {
            btnOK.Visible = SelectRequired;
            // CUSTId is reset only in picking mode, so plain list mode leaves the caller's earlier
            // value alone.
            if (SelectRequired) PubClass.CUSTId = 0;
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // ToList loads every customer before the context is disposed, so the grid holds
                // detached Customer objects whose property names the column specs use.
                gcCustomers.DataSource = FDC.Customers.OrderBy(x => x.CustomerName).ToList();
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            Customer Cust = gvCustomers.GetFocusedRow() as Customer;
            // With no focused row, such as an empty list, the click does nothing and the form
            // stays open.
            if (Cust == null) return;
            PubClass.CUSTId = Cust.ID;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
