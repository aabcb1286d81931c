/*
 * Shows the lines of back order BackOrderNumber that are not yet marked as placed, lets the user
 * tick them, and on OK writes those ticks to the database. Load reads the open lines in one data
 * context, adds each supplier's name in memory and binds the resulting PlaceLine list to the grid,
 * where only the Placed column can be edited. OK opens a fresh context, reloads the back order's
 * lines and marks those whose ID matches a ticked PlaceLine. BackOrderNumber must therefore be set
 * before the form is shown, and Lines is the state the two handlers share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixDataLib;

namespace DorroNia
{
    /// <summary>
    /// Lists the backorder lines not yet placed with their suppliers; the user ticks the lines
    /// placed and OK marks them OrderPlaced with today's date.
    /// </summary>
    public class frmPlaceOrders : XtraForm
    {
        /// <summary>
        /// Load and OK both filter by this value, so set it before the form is shown.
        /// </summary>
        public string BackOrderNumber;

        public class PlaceLine
        {
            public int ID { get; set; }
            public string PartNumber { get; set; }
            public string Description { get; set; }
            public double RequiredQty { get; set; }
            public string SupplierID { get; set; }
            public string SupplierName { get; set; }
            public bool Placed { get; set; }
        }

        /// <summary>
        /// Load replaces this list and binds it to the grid, so grid ticks land in these objects
        /// and OK reads them back from here.
        /// </summary>
        public List<PlaceLine> Lines = new List<PlaceLine>();
        public GridControl gcLines;
        public GridView gvLines;
        public SimpleButton btnOK;
        public SimpleButton btnCancel;

        public frmPlaceOrders()
        {
            Name = "frmPlaceOrders";
            Text = "Place Orders";
            Size = new System.Drawing.Size(760, 360);
            StartPosition = FormStartPosition.CenterParent;

            gvLines = new GridView { Name = "gvLines" };
            gcLines = new GridControl { Name = "gcLines", Dock = DockStyle.Fill, MainView = gvLines };
            gvLines.GridControl = gcLines;
            gvLines.Columns.AddRange(MelvinixCore.frmRecordView.Columns("PartNumber=Itemcode", "Description", "RequiredQty=Qty", "SupplierID=Supplier",
                "SupplierName=Supplier Name", "Placed=Order Placed"));
            // Every column except Placed is read-only, so ticking a line is the only edit the user
            // can make.
            foreach (GridColumn col in gvLines.Columns) col.OptionsColumn.AllowEdit = col.FieldName == "Placed";

            LabelControl lblInfo = new LabelControl { Name = "lblInfo", Dock = DockStyle.Top, Text = "Tick the lines that are placed with their suppliers." };
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK", Dock = DockStyle.Right };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel", Dock = DockStyle.Right };
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            PanelControl pnlButtons = MelvinixCore.frmRecordView.ButtonPanel(btnOK, btnCancel);

            Controls.Add(gcLines);
            Controls.Add(lblInfo);
            Controls.Add(pnlButtons);
            Load += frmPlaceOrders_Load;
        }

        private void frmPlaceOrders_Load(object sender, EventArgs e)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                List<Supplier> Suppliers = FDC.Suppliers.ToList();
                Lines = FDC.InventoryBackOrderLines.Where(x => x.BONumber == BackOrderNumber && x.OrderPlaced == false).ToList()
                    .Select(x => new PlaceLine
                    {
                        ID = x.ID,
                        PartNumber = x.PartNumber,
                        Description = x.Description,
                        RequiredQty = Convert.ToDouble(x.RequiredQty),
                        SupplierID = x.SupplierID,
                        SupplierName = Suppliers.Where(S => S.SupplierNumber == x.SupplierID).Select(S => S.Name).FirstOrDefault() ?? ""
                    }).ToList();
            }
            gcLines.DataSource = new BindingSource { DataSource = Lines };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                List<InventoryBackOrderLine> BOLines = FDC.InventoryBackOrderLines.Where(x => x.BONumber == BackOrderNumber).ToList();
                foreach (InventoryBackOrderLine BOL in BOLines.Where(x => Lines.Any(L => L.Placed && L.ID == x.ID)))
                {
                    BOL.OrderPlaced = true;
                    BOL.OrderPlacedDate = DateTime.Now;
                }
                // All ticked lines are saved at once. If the save throws, the lines below are
                // skipped and the dialog does not close with OK.
                FDC.SubmitChanges();
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
