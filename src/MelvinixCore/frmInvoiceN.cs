/*
 * Builds and posts an invoice from a backorder. The caller sets QuoteNumber to the backorder
 * number, plus sCustomerNumber, sNotes and IType, before showing the form. Load reads the
 * backorder and its lines and turns each line's received-but-uninvoiced quantity into an
 * InvoiceItem with price, VAT and exclusive amount. The Invoice button takes the next number from
 * NumberPool, saves the header, one InvoiceLine per item and the updated backorder lines in a
 * single SubmitChanges, then marks the pool number used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using melvinix;
using MelvinixDataLib;

namespace MelvinixCore
{
    /// <summary>
    /// Invoices the backorder lines received and not yet invoiced. PubClass.InvoiceClosed tells
    /// the caller whether an invoice was completed.
    /// </summary>
    public class frmInvoiceN : XtraForm
    {
        public enum InvoiceType
        {
            Backorders
        }

        public InvoiceType IType;
        public string sCustomerNumber;
        /// <summary>
        /// QuoteNumber must match an InventoryBackOrder's BONumber, because Load reads
        /// BO.CustomerName without checking BO for null.
        /// </summary>
        public string QuoteNumber;
        public string sNotes;

        public class InvoiceItem
        {
            public int ID { get; set; }
            public string PartNumber { get; set; }
            public string Description { get; set; }
            public double Quantity { get; set; }
            public double UnitPrice { get; set; }
            public double Total { get; set; }
            public double Exclusive { get; set; }
            public double VAT { get; set; }
            public bool IsAlias { get; set; }
            public string AliasItemcode { get; set; }
        }

        /// <summary>
        /// Filled only by Load and bound to the grid, so the button posts exactly the rows shown.
        /// Load appends without clearing, so one Load per form is expected.
        /// </summary>
        public List<InvoiceItem> Items = new List<InvoiceItem>();
        public GridControl gcLines;
        public GridView gvLines;
        public MemoEdit txtNotes;
        public SimpleButton btnInvoice;
        public SimpleButton btnClose;
        private LabelControl lblCustomer;
        private LabelControl lblTotals;
        private string CustomerName = "";

        /// <summary>
        /// The layout is built in code, and the order of Controls.Add matters for docking. The fill
        /// grid is added first, so it is docked last and takes whatever space the top label and
        /// bottom controls leave.
        /// </summary>
        public frmInvoiceN()
        {
            Name = "frmInvoiceN";
            Text = "Invoice";
            Size = new System.Drawing.Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;

            gvLines = new GridView { Name = "gvLines" };
            gvLines.OptionsBehavior.ReadOnly = true;
            gcLines = new GridControl { Name = "gcLines", Dock = DockStyle.Fill, MainView = gvLines };
            gvLines.GridControl = gcLines;
            gvLines.Columns.AddRange(frmRecordView.Columns("PartNumber=Itemcode", "Description", "Quantity=Qty to Invoice", "UnitPrice=Unit Price", "Total"));
            foreach (GridColumn col in new[] { gvLines.Columns["UnitPrice"], gvLines.Columns["Total"] })
            {
                col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                col.DisplayFormat.FormatString = "N2";
            }

            lblCustomer = new LabelControl { Name = "lblCustomer", Dock = DockStyle.Top };
            txtNotes = new MemoEdit { Name = "txtNotes", Dock = DockStyle.Bottom, Height = 50 };
            lblTotals = new LabelControl { Name = "lblTotals", Dock = DockStyle.Bottom };
            btnInvoice = new SimpleButton { Name = "btnInvoice", Text = "Invoice", Dock = DockStyle.Right };
            btnClose = new SimpleButton { Name = "btnClose", Text = "Close", Dock = DockStyle.Right };
            btnInvoice.Click += btnInvoice_Click;
            btnClose.Click += (s, e) => Close();
            PanelControl pnlButtons = frmRecordView.ButtonPanel(btnInvoice, btnClose);

            Controls.Add(gcLines);
            Controls.Add(lblCustomer);
            Controls.Add(lblTotals);
            Controls.Add(txtNotes);
            Controls.Add(pnlButtons);
            Load += frmInvoiceN_Load;
        }

        private void frmInvoiceN_Load(object sender, EventArgs e)
        {
            // Reset first, so the flag is true only after btnInvoice_Click completes.
            PubClass.InvoiceClosed = false;
            txtNotes.Text = sNotes;
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                InventoryBackOrder BO = FDC.InventoryBackOrders.Where(x => x.BONumber == QuoteNumber).FirstOrDefault();
                CustomerName = BO.CustomerName;
                Text = "Invoice " + IType + " " + QuoteNumber;
                lblCustomer.Text = "Backorder " + QuoteNumber + "   Customer " + sCustomerNumber + " " + CustomerName;

                // Received stock not yet invoiced is invoiced at the line's discounted price: the
                // stored DiscountedTotal is inclusive for retail orders and exclusive for wholesale.
                foreach (InventoryBackOrderLine Line in FDC.InventoryBackOrderLines.Where(x => x.BONumber == QuoteNumber).ToList())
                {
                    double Qty = Convert.ToDouble(Line.ReceivedQty) - Convert.ToDouble(Line.InvoiceQty);
                    if (Qty <= 0) continue;
                    // The unit price spreads the discounted total over the full required quantity.
                    // DiscountedTotal 300 with RequiredQty 4 gives 75 a unit, so 2 units to
                    // invoice give Total 150.
                    double Unit = Convert.ToDouble(Line.DiscountedTotal) / Convert.ToDouble(Line.RequiredQty);
                    double Total = Math.Round(Unit * Qty, 2);
                    double TaxPer = Convert.ToDouble(InventoryDLLINQ.GetItemTAXPercentage(Line.PartNumber, PubClass.MyTaxTypes));
                    double VAT = 0;
                    if (BO.ChargeVAT == true && TaxPer > 0)
                    {
                        // VAT applies only when ChargeVAT is true and the rate is above 0. At 15
                        // percent, a wholesale Total of 150 adds 22.50 on top, and a retail Total
                        // of 115 gives 115 - 115/1.15 = 15.
                        VAT = BO.IsWholesale ? Total * TaxPer / 100 : Total - (Total / ((TaxPer / 100) + 1));
                    }
                    Items.Add(new InvoiceItem
                    {
                        ID = Line.ID,
                        PartNumber = Line.PartNumber,
                        Description = Line.Description,
                        Quantity = Qty,
                        UnitPrice = Math.Round(Unit, 2),
                        Total = Total,
                        VAT = Math.Round(VAT, 2),
                        Exclusive = BO.IsWholesale ? Total : Math.Round(Total - VAT, 2),
                        IsAlias = Line.IsAlias,
                        AliasItemcode = Line.AliasItemcode
                    });
                }
            }
            gcLines.DataSource = new BindingSource { DataSource = Items };
            lblTotals.Text = string.Format("Exclusive {0:N2}   VAT {1:N2}   Inclusive {2:N2}",
                Items.Sum(x => x.Exclusive), Items.Sum(x => x.VAT), Items.Sum(x => x.Exclusive + x.VAT));
        }

        private void btnInvoice_Click(object sender, EventArgs e)
        {
            if (Items.Count == 0)
            {
                XtraMessageBox.Show("There are no received items to invoice.", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // CheckPool runs before a number is drawn. GetNextItemNumber returns
            // "number,poolfield", which is split into the invoice number and the pool entry to
            // mark used after saving.
            NumberPool.CheckPool(NumberPool.PrefixField.Invoice, NumberPool.NumberField.Invoice, NumberPool.NumberType.Invoice);
            string[] Num = NumberPool.GetNextItemNumber(NumberPool.NumberType.Invoice, null).Split(',');
            string InvoiceNumber = Num[0];
            int PoolField = Convert.ToInt32(Num[1]);

            // Header, lines and backorder updates share one context, so the single SubmitChanges
            // below saves them in one transaction or throws.
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                InvoiceHeader IH = new InvoiceHeader();
                IH.InvoiceNumber = InvoiceNumber;
                IH.InvoiceDate = DateTime.Now;
                IH.CustomerNumber = sCustomerNumber;
                IH.CustomerName = CustomerName;
                IH.QuoteNumber = QuoteNumber;
                IH.InvoiceType = IType.ToString();
                IH.Notes = txtNotes.Text.Trim();
                IH.InvoiceUser = PubClass.PUserName;
                IH.SubTotal = Math.Round(Items.Sum(x => x.Exclusive), 2);
                IH.VAT = Math.Round(Items.Sum(x => x.VAT), 2);
                IH.Inclusive = Math.Round(Items.Sum(x => x.Exclusive + x.VAT), 2);
                IH.TransactionClosed = true;
                IH.ClosedDate = DateTime.Now;
                FDC.InvoiceHeaders.InsertOnSubmit(IH);

                // The backorder lines are reloaded in this context so that changes to them are
                // tracked and saved by the same SubmitChanges.
                List<InventoryBackOrderLine> BOLines = FDC.InventoryBackOrderLines.Where(x => x.BONumber == QuoteNumber).ToList();
                foreach (InvoiceItem Item in Items)
                {
                    FDC.InvoiceLines.InsertOnSubmit(new InvoiceLine
                    {
                        InvoiceNumber = InvoiceNumber,
                        PartNumber = Item.PartNumber,
                        Description = Item.Description,
                        Quantity = Item.Quantity,
                        UnitPrice = Item.UnitPrice,
                        Total = Item.Total,
                        IsAlias = Item.IsAlias,
                        AliasItemcode = Item.AliasItemcode
                    });
                    // First throws InvalidOperationException if the line has gone since Load.
                    // SubmitChanges is then not reached and nothing is saved.
                    InventoryBackOrderLine Line = BOLines.First(x => x.ID == Item.ID);
                    // The double quantity is cast to int for the int? column. With invoiced 3 plus
                    // 2 against RequiredQty 5, Invoiced becomes true, while a null RequiredQty
                    // makes the lifted comparison false.
                    Line.InvoiceQty = Convert.ToInt32(Line.InvoiceQty) + (int)Item.Quantity;
                    Line.InvoiceNumber = InvoiceNumber;
                    Line.Invoiced = Line.InvoiceQty >= Line.RequiredQty;
                }
                FDC.SubmitChanges();
            }
            // Reached only after SubmitChanges succeeds, so a failed save leaves the pool entry
            // unmarked.
            NumberPool.SetAsUsedPoolNumber(PoolField, NumberPool.NumberType.Invoice);
            PubClass.InvoiceClosed = true;
            XtraMessageBox.Show("Invoice " + InvoiceNumber + " created.", "Invoice", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
