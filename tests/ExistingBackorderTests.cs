/*
 * Tests the backorder form on backorders that are already stored, opening each one with the same
 * flags the list uses. Each test first writes its backorders, and any purchase orders, receipts
 * and invoices they point to, into the fresh database. It then opens the form and checks the
 * status label, which buttons are visible and the stored rows. Open keeps the last form in BO, so
 * Shown, Status and every Get read that form. Stored and the using blocks re-read rows through a
 * new data context, so the assertions see what the form committed. Messages, filled by the base
 * class, counts the message boxes the form raised.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixCore;
using MelvinixDataLib;
using MelvinixTasks;
using Xunit;

namespace DorroNia.Tests
{
    /// <summary>A stored backorder opened from the list, as ctrlBOFilter opens it.</summary>
    public class ExistingBackorderTests : TestBase
    {
        /// <summary>
        /// Five days back, so Day.AddDays(1) and Day.AddDays(2), used below for receipt and invoice
        /// dates, still fall before today.
        /// </summary>
        private static readonly DateTime Day = DateTime.Today.AddDays(-5);
        /// <summary>
        /// Only the form opened last; earlier forms stay open until the base class disposes every
        /// open form.
        /// </summary>
        private frmBackorder BO;

        private frmBackorder Open(string Number)
        {
            // The properties are set before Show because a form's Load event runs when it is first
            // shown.
            BO = new frmBackorder { BONumber = Number, IsFromCust = false, IsNewBO = false };
            BO.Show();
            // Lets messages queued while the form loads be handled before the caller asserts.
            Application.DoEvents();
            return BO;
        }

        /// <summary>
        /// Control.Visible also reads false when a parent container is hidden, not only when the
        /// button itself is.
        /// </summary>
        private bool Shown(string Button) => Get<SimpleButton>(BO, Button).Visible;

        /// <summary>
        /// Reads the state caption, such as "SAVED", "CLOSED" or "CANCELLED" in the tests below.
        /// </summary>
        private string Status => Get<LabelControl>(BO, "lblOpen").Text;

        private static InventoryBackOrder Stored(string Number)
        {
            // A fresh context reads the committed row; Single throws when no row, or more than
            // one, has that number.
            using (MelvinixDataContext FDC = new MelvinixDataContext())
                return FDC.InventoryBackOrders.Single(x => x.BONumber == Number);
        }

        /// <summary>
        /// Builds a line already ordered, placed and received on PO and GRV. Invoice "NA" means not
        /// invoiced: Received("ITEM1", 1) gives Invoiced false and InvoiceQty 0, while Invoice:
        /// "INV1" gives Invoiced true and InvoiceQty 1.
        /// </summary>
        private static InventoryBackOrderLine Received(string Item, double Qty, string PO = "PO7", string GRV = "GRV1", string Invoice = "NA")
        {
            InventoryBackOrderLine L = Line(Item, Qty, Ordered: true, GRVed: true, Placed: true, Invoiced: Invoice != "NA");
            L.PONumber = PO;
            L.GRVNumber = GRV;
            L.InvoiceNumber = Invoice;
            L.ReceivedQty = Qty;
            // InvoiceQty is an int, so Qty is truncated; 2.0 becomes 2.
            L.InvoiceQty = Invoice != "NA" ? (int)Qty : 0;
            return L;
        }

        [Fact]
        public void StatusAndButtonsFollowTheBackorderState()
        {
            // One backorder per state: B1 open, B2 closed with a received line, B3 cancelled, B4
            // completed and invoiced, and B5 with a line whose ReceivedQty is null.
            AddBO("B1", Day, Lines: Line("ITEM1", 1));
            AddBO("B2", Day, Closed: true, Lines: Received("ITEM1", 1));
            AddBO("B3", Day, Cancelled: true, Closed: true, Lines: Line("ITEM1", 1));
            AddBO("B4", Day, Completed: true, Lines: Received("ITEM1", 1, Invoice: "INV1"));
            InventoryBackOrderLine NoQty = Line("ITEM1", 1);
            NoQty.ReceivedQty = null;
            AddBO("B5", Day, Lines: NoQty);

            Open("B1");
            // The tuple order is status, then Save, Cancel, Close, Create Invoice, Update and
            // Place Order. A saved open backorder hides Save and shows Update.
            Assert.Equal(("SAVED", false, true, false, false, true, true), (Status, Shown("btnSave"), Shown("btnCancelBackorder"), Shown("btnCloseBackorder"), Shown("btnCreateInvoice"), Shown("btnUpdate"), Shown("btnPlaceOrder")));
            Assert.Equal("B1", Get<TextEdit>(BO, "textEdit11").Text);
            // The form's line binding holds exactly the one stored line.
            Assert.Single(Get<BindingSource>(BO, "bsInventoryBackOrderLine").List);
            Open("B2");
            // A closed backorder hides Cancel and makes the line grid read-only. Create Invoice
            // still shows because its received line is not invoiced.
            Assert.Equal(("CLOSED", false, true, true), (Status, Shown("btnCancelBackorder"), Shown("btnCreateInvoice"), Get<GridView>(BO, "gVLineItems").OptionsBehavior.ReadOnly));
            Open("B3");
            Assert.Equal(("CANCELLED", false, false, false), (Status, Shown("btnCancelBackorder"), Shown("btnCreateInvoice"), Shown("btnPlaceOrder")));
            Open("B4");
            // A completed, fully invoiced backorder can be closed, offers no invoice, and ticks
            // the all-invoiced box.
            Assert.Equal((true, false, true), (Shown("btnCloseBackorder"), Shown("btnCreateInvoice"), Get<CheckEdit>(BO, "chkAllInvoiced").Checked));
            // A backorder that cannot be loaded (a line with no received quantity) says so.
            Assert.Empty(Messages);
            // The empty check just before this makes sure the one message comes from opening B5.
            Open("B5");
            Assert.Single(Messages);
        }

        [Fact]
        public void ClosesCancelsUpdatesAndAnalyses()
        {
            // B1 is completed, so it can be closed. B2 is used for the supplier update and the
            // cancel. B3's line is on PO7 but not yet received.
            AddBO("B1", Day, Completed: true, Lines: Received("ITEM1", 1, Invoice: "INV1"));
            AddBO("B2", Day, Lines: Line("ITEM1", 1));
            InventoryBackOrderLine L = Line("ITEM1", 2);
            L.PONumber = "PO7";
            AddBO("B3", Day, Lines: L);
            // Seeds the documents the analysis of B3 looks up. The receipt and the closed invoice
            // each carry 2 of ITEM1, equal to B3's required quantity of 2.
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                FDC.OrderHeaders.InsertOnSubmit(new OrderHeader { OrderNumber = "PO7", SupplierNumber = "SUP1" });
                GRVHeader G = new GRVHeader { GRVNumber = "GRV1", OrderNumber = "PO7", DeliveryDate = Day.AddDays(1) };
                G.GRVLines.Add(new GRVLine { GRVNumber = "GRV1", PartNumber = "ITEM1", AliasItemcode = "NA", Qty = 2 });
                FDC.GRVHeaders.InsertOnSubmit(G);
                FDC.InvoiceHeaders.InsertOnSubmit(new InvoiceHeader { InvoiceNumber = "INV1", CustomerNumber = "C001", TransactionClosed = true, ClosedDate = Day.AddDays(2) });
                FDC.InvoiceLines.InsertOnSubmit(new InvoiceLine { InvoiceNumber = "INV1", PartNumber = "ITEM1", AliasItemcode = "NA", Quantity = 2 });
                FDC.SubmitChanges();
            }

            Open("B1");
            Click(BO, "btnCloseBackorder");
            Assert.Equal("CLOSED", Status);
            Assert.True(Stored("B1").Closed);

            Open("B2");
            GridView Lines = Get<GridView>(BO, "gVLineItems");
            // The supplier is picked by name from the line's drop-down, which a click on the cell opens.
            ClickCell(Lines, 0, Get<GridColumn>(BO, "colSupplierID"), MouseButtons.Left);
            // The grid control keeps an inner DataGridView in its Grid field, and the click on the
            // supplier cell left a ComboBox editor open.
            DataGridView Grid = Get<DataGridView>(Lines.GridControl, "Grid");
            ComboBox Box = (ComboBox)Grid.EditingControl;
            // "Bolt Traders" is SUP2's name in the seed data, which is why SUP2 is expected on the
            // stored line below.
            Box.SelectedIndex = Box.FindStringExact("Bolt Traders");
            // Commits the combo's choice to the row before Update saves.
            Grid.EndEdit();
            Click(BO, "btnUpdate");
            // Any confirmation that ends in "?" is answered Yes by the base class hook.
            Click(BO, "btnCancelBackorder");
            Assert.Equal("CANCELLED", Status);
            InventoryBackOrder B2 = Stored("B2");
            // The canceller is expected as ADMIN, the same name AddBO uses by default.
            Assert.Equal((true, true, "ADMIN"), (B2.Cancelled, B2.Closed, B2.CancelledBy));
            using (MelvinixDataContext FDC = new MelvinixDataContext())
                Assert.Equal("SUP2", FDC.InventoryBackOrderLines.Single(x => x.BONumber == "B2").SupplierID);

            // The analysis finds the order, its receipt and the customer's invoice, and then the
            // backorder is invoiced in full, so it is closed as completed.
            Open("B3");
            Click(BO, "btnAnalize");
            InventoryBackOrder B3 = Stored("B3");
            // Completed is nullable; .Value throws if the analysis left it null.
            Assert.Equal((true, true), (B3.Closed, B3.Completed.Value));
            Assert.True(Get<CheckEdit>(BO, "chkItemsReceived").Checked && Get<CheckEdit>(BO, "chkAllInvoiced").Checked);
        }

        [Fact]
        public void PlacesOrdersInvoicesAndRaisesATask()
        {
            // ITEM1 is not yet ordered and ITEM3 is received (2) but not invoiced. The order user
            // CLERK is expected later among the task recipients.
            AddBO("B1", Day, User: "CLERK", Lines: new[] { Line("ITEM1", 1), Received("ITEM3", 2) });

            Open("B1");
            // Registered before the click, because frmPlaceOrders opens modally and Click does not
            // return until it closes. The handler ticks the first row as placed.
            OnDialog<frmPlaceOrders>(d => { d.gvLines.SetRowCellValue(0, "Placed", true); d.btnOK.PerformClick(); });
            Click(BO, "btnPlaceOrder");
            Assert.True(Get<CheckEdit>(BO, "chkOrdersPlaced").Checked);

            Assert.True(Shown("btnCreateInvoice"));
            // Same pattern: the invoice dialog is answered from its timer while the click waits.
            OnDialog<frmInvoiceN>(d => d.btnInvoice.PerformClick());
            Click(BO, "btnCreateInvoice");
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                InvoiceHeader IH = FDC.InvoiceHeaders.Single();
                // INV1000 is the number the first invoice gets. QuoteNumber carries the backorder
                // number and the customer is AddBO's default C001.
                Assert.Equal(("INV1000", "C001", "B1", true), (IH.InvoiceNumber, IH.CustomerNumber, IH.QuoteNumber, IH.TransactionClosed));
                Assert.Equal(2, FDC.InvoiceLines.Single(x => x.InvoiceNumber == "INV1000").Quantity);
                InventoryBackOrderLine Shirt = FDC.InventoryBackOrderLines.Single(x => x.PartNumber == "ITEM3");
                // Only the received ITEM3 line is invoiced, for its received quantity of 2.
                Assert.Equal(("INV1000", 2, true), (Shirt.InvoiceNumber, Shirt.InvoiceQty.Value, Shirt.Invoiced));
            }
            // No received line is left uninvoiced, so the button hides.
            Assert.False(Shown("btnCreateInvoice"));

            Click(BO, "btnTask");
            // The task form is found after Click returns, so it is shown without blocking.
            frmTask Task = Application.OpenForms.OfType<frmTask>().Single();
            Task.txtDetails.Text = "Call the customer";
            Task.btnSave.PerformClick();
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                UserTask T = FDC.UserTasks.Single();
                Assert.Equal(("BACKORDER", "B1", "Call the customer"), (T.TransactionType, T.TransactionNumber, T.Details));
                // Sorted before comparing because recipient rows have no fixed order.
                Assert.Equal(new[] { "ADMIN", "CLERK" }, FDC.TaskRecipients.Where(x => x.TaskID == T.ID).Select(x => x.Username).OrderBy(x => x));
            }
        }

        [Fact]
        public void PrintsPreviewsAndMailsTheBackorder()
        {
            AddBO("B1", Day, Lines: Line("ITEM1", 2));
            Open("B1");
            // Counts are taken first because the outbox folders sit under the test output folder
            // and may already hold files from earlier tests.
            int Printed = Outbox("PrintFolder").Length, Mailed = Outbox("outbox/mail").Length;

            Click(BO, "btnPrint");
            Click(BO, "btnPreview");
            Click(BO, "btnEmail");

            // The newest file by write time is taken as this print.
            string Page = File.ReadAllText(Outbox("PrintFolder").OrderBy(File.GetLastWriteTimeUtc).Last());
            Assert.Equal(Printed + 1, Outbox("PrintFolder").Length);
            Assert.Contains("B1", Page);
            Assert.Contains("ITEM1", Page);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Text == "Preview - Backorder B1");
            Assert.Equal(Mailed + 1, Outbox("outbox/mail").Length);
            // The mail is checked for C001's email address from the seed data.
            Assert.Contains("smith@example.com", File.ReadAllText(Outbox("outbox/mail").OrderBy(File.GetLastWriteTimeUtc).Last()));
        }

        [Fact]
        public void ViewsTheLinesPurchaseOrderReceiptInvoiceItemAndTheCustomer()
        {
            // The line has Received's defaults PO7 and GRV1 and invoice INV1, so each has a record
            // seeded below.
            AddBO("B1", Day, Lines: Received("ITEM1", 1, Invoice: "INV1"));
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                FDC.OrderHeaders.InsertOnSubmit(new OrderHeader { OrderNumber = "PO7", SupplierNumber = "SUP1", SupplierName = "Acme Supplies" });
                FDC.GRVHeaders.InsertOnSubmit(new GRVHeader { GRVNumber = "GRV1", OrderNumber = "PO7" });
                FDC.InvoiceHeaders.InsertOnSubmit(new InvoiceHeader { InvoiceNumber = "INV1", CustomerNumber = "C001" });
                FDC.SubmitChanges();
            }
            Open("B1");
            GridView Lines = Get<GridView>(BO, "gVLineItems");

            // Each column's cell button opens a record view for that line's value; btnSearchCust
            // opens the customer.
            foreach (string Column in new[] { "colPONumber", "colGRVNumber", "colInvoiceNumber", "colPartNumber" })
                Lines.PressButton(0, Get<GridColumn>(BO, Column));
            Click(BO, "btnSearchCust");

            // The titles are sorted so the comparison ignores opening order; exactly these five
            // record views must be open.
            Assert.Equal(new[] { "Customer C001", "GRV GRV1", "Invoice INV1", "Item ITEM1", "Purchase Order PO7" },
                Application.OpenForms.OfType<frmRecordView>().Select(f => f.Text).OrderBy(x => x));
        }
    }
}
