using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixCore;
using MelvinixCore.UserControls;
using MelvinixDataLib;
using Xunit;

namespace DorroNia.Tests
{
    /// <summary>A new backorder, opened from the main window's button or for a given customer.</summary>
    public class NewBackorderTests : TestBase
    {
        private frmBackorder BO;

        private void OpenNew()
        {
            frmMain Main = new frmMain();
            Main.Show();
            Main.btnNewBackorder.PerformClick();
            Application.DoEvents();
            BO = Application.OpenForms.OfType<frmBackorder>().Single();
        }

        private void OpenFor(string Customer)
        {
            BO = new frmBackorder { IsNewBO = true, IsFromCust = true, CustomerNumber = Customer };
            BO.Show();
            Application.DoEvents();
        }

        /// <summary>Picks the customer in the dialog that the customer button opens.</summary>
        private void PickCustomer(string Number)
        {
            OnDialog<frmMaintain>(d =>
            {
                d.gvCustomers.FocusedRowHandle = Enumerable.Range(0, 3).Single(i => ((Customer)d.gvCustomers.GetRow(i)).CustomerNumber == Number);
                d.btnOK.PerformClick();
            });
            Click(BO, "btnSearchCust");
        }

        private void Scan(string Code)
        {
            ctrlItemScanLine ISL = Get<ctrlItemScanLine>(BO, "ISL");
            ISL.txtScanLine.Text = Code;
            ISL.ScanItem();
            Application.DoEvents();
        }

        private GridView Lines => Get<GridView>(BO, "gVLineItems");

        private InventoryBackOrderLine[] Rows => Get<BindingSource>(BO, "bsInventoryBackOrderLine").List.Cast<InventoryBackOrderLine>().ToArray();

        /// <summary>The grid's row handle of a line (the grid shows the lines sorted by supplier).</summary>
        private int RowOf(string Code) => Enumerable.Range(0, Rows.Length).Single(h => Lines.GetRow(h) is InventoryBackOrderLine L && (L.IsAlias ? L.AliasItemcode : L.PartNumber) == Code);

        private InventoryBackOrder Header => (InventoryBackOrder)Get<BindingSource>(BO, "bsInventoryBackOrder").Current;

        // The header keeps the grand total unrounded.
        private (double, double, double, double) Totals => (Header.SubTotal.Value, Header.Discount.Value, Header.VAT.Value, Math.Round(Header.Inclusive.Value, 2));

        [Fact]
        public void NewBackorderTakesACustomerScannedLinesEditsAndSaves()
        {
            OpenNew();
            Assert.Equal("OPEN", Get<LabelControl>(BO, "lblOpen").Text);
            PickCustomer("C001");
            Assert.Equal("Mr J Smith", Get<TextEdit>(BO, "textEdit6").Text);

            Scan("ITEM1");
            Scan("ITEM1");
            // A real (modal) message box while the scan line holds an item adds no line.
            OnMessageBox(DialogResult.OK);
            Scan("NOPE");
            Assert.Contains("Scan Item", Messages);
            OnDialog<frmSelectSupplier>(d => { d.gvSuppliers.FocusedRowHandle = 1; d.btnOK.PerformClick(); });
            Scan("ITEM2");
            OnDialog<frmSelectAliases>(d => { d.clbAliases.SetItemChecked(0, true); d.clbAliases.SetItemChecked(1, true); d.btnOK.PerformClick(); });
            Scan("ITEM3");

            Assert.Equal(new[] { "ITEM1/SUP1/2/230", "ITEM2/SUP2/1/230", "ITEM3/SUP2/1/50", "ITEM3/SUP2/1/50" },
                Rows.Select(x => x.PartNumber + "/" + x.SupplierID + "/" + x.RequiredQty + "/" + x.Total));
            Assert.Equal(new[] { "ITEM3-B", "ITEM3-R" }, Rows.Where(x => x.IsAlias).Select(x => x.AliasItemcode));
            // Retail prices include VAT: 230 and 230 at 15% are 200 each before tax, the shirts are zero rated.
            Assert.Equal((500d, 0d, 60d, 560d), Totals);

            // A quantity edit reprices the line and its outstanding quantity; a discount above the
            // user's maximum (10%) is cut to it; the line total after discount keeps its VAT.
            int KettleRow = RowOf("ITEM1");
            InventoryBackOrderLine Kettle = (InventoryBackOrderLine)Lines.GetRow(KettleRow);
            // Each value is typed after a click on its cell, which opens the cell's editor.
            ClickCell(Lines, KettleRow, Get<GridColumn>(BO, "colQuantity"), MouseButtons.Left);
            Type("12\t");
            Assert.Equal((1380d, 12), (Kettle.Total.Value, Kettle.OutstandingQty.Value));
            ClickCell(Lines, KettleRow, Get<GridColumn>(BO, "colDiscount"), MouseButtons.Left);
            Type("50\t");
            Assert.Equal((10d, 1242d), (Kettle.Discount.Value, Kettle.DiscountedTotal.Value));
            ClickCell(Lines, KettleRow, Get<GridColumn>(BO, "colUnitPrice"), MouseButtons.Left);
            Type("230\t");
            Assert.Equal(2484, Kettle.DiscountedTotal.Value, 6);
            Assert.Equal((2700d, 240d, 354d, 2814d), Totals);

            Lines.PressButton(RowOf("ITEM2"), Get<GridColumn>(BO, "colDelete"));
            Assert.Equal(new[] { "ITEM1", "ITEM3", "ITEM3" }, Rows.Select(x => x.PartNumber));
            Assert.Equal((2500d, 240d, 324d, 2584d), Totals);

            int Sent = Outbox("SmsOutbox").Length;
            Click(BO, "btnSave");

            Assert.Contains("Backorder Saved", Messages);
            Assert.Equal("SAVED", Get<LabelControl>(BO, "lblOpen").Text);
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                InventoryBackOrder Saved = FDC.InventoryBackOrders.Single();
                Assert.Equal(("BO1000", "C001", true, 2584d), (Saved.BONumber, Saved.CustomerNumber, Saved.Saved.Value, Math.Round(Saved.Inclusive.Value, 2)));
                Assert.Equal(3, FDC.InventoryBackOrderLines.Count(x => x.BONumber == "BO1000"));
                Assert.True(FDC.PoolNumbers.Single(x => x.Number == "BO1000").Used);
            }
            string[] SmsFiles = Outbox("SmsOutbox");
            Assert.Equal(Sent + 1, SmsFiles.Length);
            string Text = File.ReadAllText(SmsFiles.OrderBy(File.GetLastWriteTimeUtc).Last());
            Assert.Contains("27825551234", Text);
            Assert.Contains("BO1000", Text);
            Assert.Contains("Item: 1: Kettle", Text);
        }

        [Fact]
        public void SavesExactlyTheLinesOnTheScreen()
        {
            // A click on the row button of the only (bottom) row deletes it; then one line is saved.
            OpenFor("C001");
            Scan("ITEM3-R");
            ClickCell(Lines, RowOf("ITEM3-R"), Get<GridColumn>(BO, "colDelete"), MouseButtons.Left);
            Assert.Empty(Rows);
            Scan("ITEM1");
            Click(BO, "btnSave");

            // The line added last, deleted.
            OpenFor("C001");
            Scan("ITEM1");
            Scan("ITEM3-R");
            ClickCell(Lines, RowOf("ITEM3-R"), Get<GridColumn>(BO, "colDelete"), MouseButtons.Left);
            Click(BO, "btnSave");

            // Of two lines of one item (two aliases), the one clicked.
            OpenFor("C001");
            Scan("ITEM3-R");
            Scan("ITEM3-B");
            ClickCell(Lines, RowOf("ITEM3-B"), Get<GridColumn>(BO, "colDelete"), MouseButtons.Left);
            Click(BO, "btnSave");

            using (MelvinixDataContext FDC = new MelvinixDataContext())
                Assert.Equal(new[] { "BO1000/ITEM1", "BO1001/ITEM1", "BO1002/ITEM3-R" },
                    FDC.InventoryBackOrderLines.AsEnumerable().Select(x => x.BONumber + "/" + (x.IsAlias ? x.AliasItemcode : x.PartNumber)).OrderBy(x => x));
        }

        [Fact]
        public void NewBackorderForAGivenCustomerOpensOnItsScanLineWithItsPricing()
        {
            OpenFor("C002");
            Assert.Equal("WHOLESALE", Get<LabelControl>(BO, "lblRetail").Text);
            Assert.Contains(Get<ctrlItemScanLine>(BO, "ISL"), Get<PanelControl>(BO, "pnlScanLine").Controls.Cast<Control>());
            Scan("ITEM1");
            // Wholesale prices exclude VAT, which is added on top for a VAT customer.
            Assert.Equal((100d, 0d, 15d, 115d), Totals);

            // A customer whose wholesale and VAT flags are not set is a retail one charged VAT,
            // opened for or picked.
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                Customer C = FDC.Customers.Single(x => x.CustomerNumber == "C002");
                C.IsWholesale = C.Vatable = null;
                FDC.SubmitChanges();
            }
            OpenFor("C002");
            Scan("ITEM1");
            Assert.Equal(("RETAIL", (100d, 0d, 15d, 115d)), (Get<LabelControl>(BO, "lblRetail").Text, Totals));
            PickCustomer("C002");
            Assert.Equal((false, true), (Header.IsWholesale, Header.ChargeVAT.Value));
            Assert.Empty(Messages);
        }

        [Fact]
        public void CustomersNotChargedVatPayNone()
        {
            OpenFor("C003");
            Scan("ITEM1");
            Assert.Equal((100d, 0d, 0d, 100d), Totals);

            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                FDC.Customers.Single(x => x.CustomerNumber == "C003").IsWholesale = false;
                FDC.SubmitChanges();
            }
            OpenFor("C003");
            Scan("ITEM1");
            // The retail price has its VAT taken out for such a customer.
            Assert.Equal((100d, 0d, 0d, 100d), Totals);
        }

        [Fact]
        public void ClosingANewBackorderUnsavedHandsItsNumberBackAndDropsItsRow()
        {
            // A header row already stored under the new number goes with it.
            AddBO("BO1000", DateTime.Today);
            OpenNew();
            Click(BO, "btnClose");

            Assert.True(BO.IsDisposed);
            Assert.Equal("BO1000", NumberPool.GetNextItemNumber(NumberPool.NumberType.BackOrder, null).Split(',')[0]);
            using (MelvinixDataContext FDC = new MelvinixDataContext())
                Assert.Empty(FDC.InventoryBackOrders);

            // Saved, but the text to the customer fails (no cell number on record): the error is
            // shown, and Close keeps the stored backorder.
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                FDC.Customers.Single(x => x.CustomerNumber == "C003").Cell = null;
                FDC.SubmitChanges();
            }
            OpenFor("C003");
            Scan("ITEM1");
            Click(BO, "btnSave");
            Assert.Equal("No cell number to send the message to.", Messages.Last());
            Click(BO, "btnClose");
            using (MelvinixDataContext FDC = new MelvinixDataContext())
                Assert.Equal("BO1001", FDC.InventoryBackOrders.Single().BONumber);
        }
    }
}
