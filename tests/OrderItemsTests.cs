/*
 * Tests the items-to-order screen on the main form's second tab, which loads open backorder lines
 * on a background worker and groups them by supplier in a grid. The constructor stores two
 * backorders, one this month and one forty days before it, then shows the main form, switches to
 * the tab and loads. Each test therefore starts with a grouped grid. Helpers read the grid back
 * through group row handles, drive its context menu with a simulated right-click and answer the
 * supplier picker. Suppliers reads the stored lines directly, so the tests check the database as
 * well as the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixCore;
using MelvinixDataLib;
using Xunit;

namespace DorroNia.Tests
{
    /// <summary>The items to order (ctrlOrderItems) in the main window's second tab.</summary>
    public class OrderItemsTests : TestBase
    {
        private readonly frmMain Main = new frmMain();
        private readonly ctrlOrderItems Screen;
        private readonly GridView View;

        public OrderItemsTests()
        {
            // B1 falls on the second day of this month and B2 forty days before its first, so the
            // by-date load in the first test keeps only B1.
            DateTime Month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The ITEM3 line is for alias ITEM3-R from SUP2, so it forms a second group listed by
            // its alias code.
            AddBO("B1", Month.AddDays(1), Lines: new[] { Line("ITEM1", 2), Line("ITEM3", 1, Supplier: "SUP2", Alias: "ITEM3-R") });
            AddBO("B2", Month.AddDays(-40), Lines: Line("ITEM1", 3));
            Screen = Main.OrderItems;
            View = Get<GridView>(Screen, "gvItemsToOrder");
            Main.Show();
            Main.xtcScreens.SelectedTabPageIndex = 1;
            Application.DoEvents();
            // Loads only after the tab is selected and the form has handled its messages.
            Load();
        }

        private void Load()
        {
            Click(Screen, "btnProcess");
            // Waits until the worker has finished and the button is enabled again, so the grid
            // holds the worker's result.
            Pump(() => !Get<BackgroundWorker>(Screen, "bgwLoadReport").IsBusy && Get<SimpleButton>(Screen, "btnProcess").Enabled);
            Application.DoEvents();
        }

        /// <summary>Each supplier group's name with its rows as "BO/item".</summary>
        private Dictionary<string, string> Groups()
        {
            Dictionary<string, string> G = new Dictionary<string, string>();
            // Group row handles count down from -1. With two supplier groups the loop reads -1 and
            // -2 and stops at -3.
            for (int h = -1; View.IsGroupRow(h); h--)
            {
                List<clsBackorders.BOItemToOrder> Rows = Enumerable.Range(0, View.GetChildRowCount(h)).Select(i => (clsBackorders.BOItemToOrder)View.GetRow(View.GetChildRowHandle(h, i))).ToList();
                // The group is keyed by its first row's supplier name. Rows show the alias code
                // when IsAlias is set and are sorted, giving values like "B1/ITEM1 B2/ITEM1".
                G[Rows[0].SupplierName] = string.Join(" ", Rows.Select(x => x.BONumber + "/" + (x.IsAlias ? x.AliasItemcode : x.Itemcode)).OrderBy(x => x));
            }
            return G;
        }

        private int GroupOf(string Supplier)
        {
            // Returns the first group, from -1 down, whose first row has that supplier name. An
            // empty name matches lines whose supplier is not on file.
            for (int h = -1; ; h--)
                if (((clsBackorders.BOItemToOrder)View.GetRow(View.GetChildRowHandle(h, 0))).SupplierName == Supplier) return h;
        }

        /// <summary>Focuses a row or group, right-clicks a data row (the group's first) and picks the menu's item.</summary>
        private void Choose(int Row, string Caption)
        {
            View.FocusedRowHandle = Row;
            // The right-click always lands on a data row's Itemcode cell; for a group it is the
            // group's first child, while the focus stays on the group.
            ClickCell(View, View.IsGroupRow(Row) ? View.GetChildRowHandle(Row, 0) : Row, View.Columns["Itemcode"], MouseButtons.Right);
            // The popup menu keeps its ContextMenuStrip in a menu field, and the item is matched
            // by its exact caption.
            Get<ContextMenuStrip>(Get<PopupMenu>(Screen, "pumOrderProcess"), "menu").Items.Cast<ToolStripItem>().Single(i => i.Text == Caption).PerformClick();
        }

        private void ChangeSupplierTo(int Row, string Supplier)
        {
            OnDialog<frmSelectSupplier>(d =>
            {
                // Only the two seeded suppliers are listed, so rows 0 and 1 are searched for the
                // wanted number.
                d.gvSuppliers.FocusedRowHandle = Enumerable.Range(0, 2).Single(i => ((SupplierLINQ.SuppNameList)d.gvSuppliers.GetRow(i)).SupplierNumber == Supplier);
                d.btnOK.PerformClick();
            });
            // The dialog handler is registered before this menu click, which opens the picker
            // modally.
            Choose(Row, "Change Supplier");
        }

        private static string[] Suppliers()
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
                return FDC.InventoryBackOrderLines.OrderBy(x => x.BONumber).ThenBy(x => x.PartNumber).Select(x => x.SupplierID).ToArray();
        }

        [Fact]
        public void LoadsItemsGroupedBySupplierForAllDatesOrTheRangeAndOpensTheirRecords()
        {
            // Without a date filter both backorders load, and the ITEM3 line appears under its
            // alias.
            Assert.Equal(new Dictionary<string, string> { { "Acme Supplies", "B1/ITEM1 B2/ITEM1" }, { "Bolt Traders", "B1/ITEM3-R" } }, Groups());

            Get<CheckEdit>(Screen, "chkByDate").Checked = true;
            Load();
            Assert.Equal(new Dictionary<string, string> { { "Acme Supplies", "B1/ITEM1" }, { "Bolt Traders", "B1/ITEM3-R" } }, Groups());

            // The row's buttons open its backorder and its item.
            int Row = View.GetChildRowHandle(GroupOf("Bolt Traders"), 0);
            View.PressButton(Row, Get<DevExpress.XtraGrid.Columns.GridColumn>(Screen, "colBONumber"));
            View.PressButton(Row, Get<DevExpress.XtraGrid.Columns.GridColumn>(Screen, "colItemcode"));
            Assert.Equal("B1", Application.OpenForms.OfType<frmBackorder>().Single().BONumber);
            Assert.Contains(Application.OpenForms.OfType<frmRecordView>(), f => f.Text == "Item ITEM3");
        }

        [Fact]
        public void ChangesTheSupplierOfAnItemThenOfAGroup()
        {
            int Row = View.GetChildRowHandle(GroupOf("Acme Supplies"), 0);
            // Moves only the first row of the Acme group, yet the assertion expects every ITEM1
            // row moved.
            ChangeSupplierTo(Row, "SUP2");
            // Every loaded row of that supplier and item moves, across backorders.
            Assert.Equal(new[] { "SUP2", "SUP2", "SUP2" }, Suppliers());
            Assert.Equal(new Dictionary<string, string> { { "Bolt Traders", "B1/ITEM1 B1/ITEM3-R B2/ITEM1" } }, Groups());

            // Passes the group handle itself, so the whole group changes back.
            ChangeSupplierTo(GroupOf("Bolt Traders"), "SUP1");
            Assert.Equal(new[] { "SUP1", "SUP1", "SUP1" }, Suppliers());
        }

        [Fact]
        public void CreatesAPurchaseOrderForASupplierGroupOnly()
        {
            // A data row is refused for ordering, with the message checked next.
            Choose(View.GetChildRowHandle(GroupOf("Acme Supplies"), 0), "Create Order");
            Assert.Contains("Please select the Supplier Group Row.", Messages);

            Choose(GroupOf("Acme Supplies"), "Create Order");
            // The order is made on the same background worker the load uses.
            Pump(() => !Get<BackgroundWorker>(Screen, "bgwLoadReport").IsBusy);
            Application.DoEvents();

            Assert.Contains("Purchase Order Created", Messages);
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                OrderHeader OH = FDC.OrderHeaders.Single();
                // ITEM1 needs 2 (B1) + 3 (B2) = 5 at its last received cost of 80. That gives 400
                // exclusive, VAT 60 (15% of 400, SUP1 being vatable) and 460 inclusive.
                Assert.Equal(("PO1000", "SUP1", 400d, 60d, 460d), (OH.OrderNumber, OH.SupplierNumber, OH.Exclusive.Value, OH.VAT.Value, OH.Inclusive.Value));
                OrderLine OL = FDC.OrderLines.Single();
                Assert.Equal(("ITEM1", 5d, 80d, 5d), (OL.PartNumber, OL.Quantity.Value, OL.UnitPrice.Value, OL.BOQty.Value));
                // The ordered 5 is added to on-order stock in warehouse 001 and on the item
                // itself.
                Assert.Equal(5, FDC.InventoryWarehouses.Single(x => x.ItemCode == "ITEM1" && x.Warehouse == "001").OnOrderQty);
                Assert.Equal(5, FDC.Inventories.Single(x => x.ItemCode == "ITEM1").OnOrderQty);
                Assert.Equal(new[] { "B1", "B2" }, FDC.OrderLineBOs.Where(x => x.OrderNumber == "PO1000").Select(x => x.BONumber).OrderBy(x => x));
                Assert.All(FDC.InventoryBackOrderLines.Where(x => x.PartNumber == "ITEM1"), x => Assert.True(x.PONumber == "PO1000" && x.Ordered && x.OrderPlaced));
                Assert.True(FDC.PoolNumbers.Single(x => x.Number == "PO1000").Used);
            }
            // The ordered Acme lines no longer appear.
            Assert.Equal(new Dictionary<string, string> { { "Bolt Traders", "B1/ITEM3-R" } }, Groups());

            // A supplier that is not on file: no order, a message, and the grid still follows a reload.
            AddBO("B3", DateTime.Today, Lines: Line("ITEM1", 1, Supplier: "OLD9"));
            Load();
            int Before = Messages.Count;
            Choose(GroupOf(""), "Create Order");
            // Ordering that group raises two messages.
            Assert.Equal(Before + 2, Messages.Count);
            AddBO("B4", DateTime.Today, Lines: Line("ITEM3", 1, Supplier: "SUP2"));
            Load();
            // After reload, B4's plain ITEM3 joins the Bolt Traders group beside the aliased line.
            Assert.Equal(new Dictionary<string, string> { { "", "B3/ITEM1" }, { "Bolt Traders", "B1/ITEM3-R B4/ITEM3" } }, Groups());
        }
    }
}
