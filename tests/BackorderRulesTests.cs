/*
 * Checks clsBackorders and the number pool directly, without any screen. Each test stores
 * backorders through AddBO and Line, sometimes with purchase orders, GRVs and invoices. It then
 * asserts on what the queries return or on what AnalizeBO wrote back. List wraps GetBOList with
 * defaults and returns sorted backorder numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvinixCore;
using MelvinixDataLib;
using Xunit;
using SO = DorroNia.clsBackorders.StatusOption;

namespace DorroNia.Tests
{
    /// <summary>The rules the jobs rest on: clsBackorders' queries and analysis, and the number pool.</summary>
    public class BackorderRulesTests : TestBase
    {
        /// <summary>
        /// A fixed day keeps every date in these tests independent of today.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 11, 10);

        /// <summary>
        /// From and To fall back to Day. With ByDate false the range is ignored: a user-only query
        /// still finds B2, dated outside Day to Day.
        /// </summary>
        private static List<string> List(SO Status, bool ByDate = false, DateTime? From = null, DateTime? To = null,
            clsBackorders.DateOption DateO = clsBackorders.DateOption.BODate, bool ByUser = false, string User = "")
        {
            return clsBackorders.GetBOList(From ?? Day, To ?? Day, ByDate, Status, clsBackorders.BOFilterOption.BOrder, DateO, ByUser, User)
                .Select(x => x.BONumber).OrderBy(x => x).ToList();
        }

        [Fact]
        public void StatusOptionsFilterHeadersAndLineStages()
        {
            AddBO("B1", Day, Lines: new[] { Line("ITEM1", 1), Line("ITEM3", 1) });
            AddBO("B2", Day, Lines: Line("ITEM1", 1, Ordered: true));
            AddBO("B3", Day, Lines: Line("ITEM1", 1, Ordered: true, GRVed: true));
            AddBO("B4", Day, Closed: true, Lines: Line("ITEM1", 1));
            AddBO("B5", Day, Completed: true, Lines: Line("ITEM1", 1, Ordered: true, GRVed: true, Invoiced: true));
            AddBO("B6", Day, Cancelled: true, Closed: true, Lines: Line("ITEM1", 1));
            AddBO("B7", Day);

            // A backorder with no lines is never listed; one with two lines is listed once.
            Assert.Equal(new[] { "B1", "B2", "B3", "B4", "B5", "B6" }, List(SO.All));
            // Each status picks one stage: B1's two unordered lines give NotOrdered, B2's ordered
            // line NotReceived, and B3's GRVed line NotInvoiced. B6 is both cancelled and closed,
            // yet it appears under Cancelled only.
            Assert.Equal(new[] { "B1" }, List(SO.NotOrdered));
            Assert.Equal(new[] { "B2" }, List(SO.NotReceived));
            Assert.Equal(new[] { "B3" }, List(SO.NotInvoiced));
            Assert.Equal(new[] { "B4" }, List(SO.Closed));
            Assert.Equal(new[] { "B5" }, List(SO.Completed));
            Assert.Equal(new[] { "B6" }, List(SO.Cancelled));
        }

        [Fact]
        public void DateRangeIsInclusiveOnTheChosenDateAndUserFilters()
        {
            AddBO("B1", Day, Lines: Line("ITEM1", 1));
            AddBO("B2", Day.AddDays(1).AddHours(9), User: "CLERK", Lines: Line("ITEM1", 1));
            AddBO("B3", Day.AddDays(-20), Lines: Line("ITEM1", 1));

            // The end of the range is compared with the time, so B2 at 9:00 on the day after Day
            // falls outside a range ending that day but inside one ending a day later.
            Assert.Equal(new[] { "B1" }, List(SO.All, true, Day, Day.AddDays(1)));
            Assert.Equal(new[] { "B1", "B2" }, List(SO.All, true, Day, Day.AddDays(2)));
            // B3 is required 14 days after its backorder date.
            Assert.Equal(new[] { "B3" }, List(SO.All, true, Day.AddDays(-7), Day, clsBackorders.DateOption.ReqDate));
            // ByDate is false here, so B2 is found by user alone.
            Assert.Equal(new[] { "B2" }, List(SO.All, ByUser: true, User: "CLERK"));
        }

        [Fact]
        public void ItemsToOrderSkipCancelledOrderedAndPlacedAndTakeTheItemSupplierForNone()
        {
            AddBO("B1", Day, Lines: new[] { Line("ITEM1", 2), Line("ITEM2", 1, Supplier: "0"), Line("ITEM3", 1, Ordered: true), Line("ITEM3", 1, Placed: true, Alias: "ITEM3-R") });
            AddBO("B2", Day, Cancelled: true, Lines: Line("ITEM1", 5));
            AddBO("B3", Day.AddDays(-40), Lines: Line("ITEM3", 4, Supplier: "SUP2"));

            // With false, B3 (forty days before Day) is still returned, so the range is not
            // applied. B1's ordered and placed ITEM3 lines and the cancelled B2 are left out.
            List<clsBackorders.BOItemToOrder> All = clsBackorders.GetItemsToOrder(Day, Day, false);
            // ITEM2's line names supplier "0" and comes out with that number and an empty name,
            // while ITEM1 gets SUP1 and Acme Supplies.
            Assert.Equal(new[] { "B1/ITEM1/SUP1/Acme Supplies", "B1/ITEM2/0/", "B3/ITEM3/SUP2/Bolt Traders" },
                All.Select(x => x.BONumber + "/" + x.Itemcode + "/" + x.SupplierNumber + "/" + x.SupplierName).OrderBy(x => x));
            // With true and the range Day to Day+1, only B1's two remaining lines are left.
            Assert.Equal(new[] { "B1", "B1" }, clsBackorders.GetItemsToOrder(Day, Day.AddDays(1), true).Select(x => x.BONumber));
        }

        [Fact]
        public void OrderListMergesLinesOfTheSameItemAndAlias()
        {
            List<InventoryBackOrderLine> Lines = new List<InventoryBackOrderLine> { Line("ITEM1", 2), Line("ITEM3", 1, Alias: "ITEM3-R"), Line("ITEM1", 3) };
            Lines[0].Total = 19; // the first line's stored total is kept until a second line merges in

            List<clsBackorders.OrderList> OL = clsBackorders.GetBOOrderList(Lines);

            Assert.Equal(2, OL.Count);
            clsBackorders.OrderList Kettle = OL.Single(x => x.Itemcode == "ITEM1");
            // ITEM1's quantities 2 and 3 merge into 5, and the total of 50 replaces the 19 stored
            // on the first line. The ITEM3 line with alias ITEM3-R stays separate.
            Assert.Equal(5, Kettle.Quantity);
            Assert.Equal(50, Kettle.Total);
            Assert.Equal("Acme Supplies", Kettle.SupplierName);
            Assert.Equal("001", Kettle.WareHouse);
            // The merged ITEM1 entry comes last, although ITEM1 is the first input line.
            Assert.Equal("ITEM1", OL.Last().Itemcode);
            Assert.Empty(clsBackorders.GetBOOrderList(new List<InventoryBackOrderLine>()));
        }

        [Fact]
        public void AnalysisAppliesThePurchaseOrderTheSingleGrvAndTheClosedInvoice()
        {
            InventoryBackOrderLine L1 = Line("ITEM1", 5);
            L1.PONumber = "PO7";
            InventoryBackOrderLine L2 = Line("ITEM3", 2, Supplier: "SUP2", Alias: "ITEM3-R");
            L2.PONumber = "PO8";
            AddBO("B1", Day, Lines: new[] { L1, L2 });
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                FDC.OrderHeaders.InsertAllOnSubmit(new[] { new OrderHeader { OrderNumber = "PO7", SupplierNumber = "SUP9" }, new OrderHeader { OrderNumber = "PO8", SupplierNumber = "SUP2" } });
                GRVHeader G = new GRVHeader { GRVNumber = "GRV1", OrderNumber = "PO7", DeliveryDate = Day.AddDays(3) };
                G.GRVLines.Add(new GRVLine { GRVNumber = "GRV1", PartNumber = "ITEM1", AliasItemcode = "NA", Qty = 8 });
                FDC.GRVHeaders.InsertOnSubmit(G);
                // PO8 has two GRVs, so its line's receipt is left as it was.
                FDC.GRVHeaders.InsertAllOnSubmit(new[] { new GRVHeader { GRVNumber = "GRV2", OrderNumber = "PO8" }, new GRVHeader { GRVNumber = "GRV3", OrderNumber = "PO8" } });
                FDC.InvoiceHeaders.InsertOnSubmit(new InvoiceHeader { InvoiceNumber = "INV1", CustomerNumber = "C001", TransactionClosed = true, ClosedDate = Day.AddDays(5) });
                FDC.InvoiceLines.InsertAllOnSubmit(new[]
                {
                    new InvoiceLine { InvoiceNumber = "INV1", PartNumber = "ITEM1", AliasItemcode = "NA", Quantity = 5 },
                    new InvoiceLine { InvoiceNumber = "INV1", PartNumber = "ITEM3", AliasItemcode = "ITEM3-B", Quantity = 2 },
                });
                FDC.SubmitChanges();
            }

            // The analysis runs twice, and the second run must not add OrderLineBOs rows: the
            // count below stays at one per line.
            clsBackorders.AnalizeBO("B1");
            clsBackorders.AnalizeBO("B1");

            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                InventoryBackOrderLine A = FDC.InventoryBackOrderLines.Single(x => x.PartNumber == "ITEM1");
                Assert.True(A.Ordered && A.OrderPlaced && A.GRVed && A.Invoiced);
                // The supplier SUP9 on the order header PO7 replaces the line's supplier.
                Assert.Equal("SUP9", A.SupplierID);
                // GRV1 delivered 8, but the received quantity is capped at the line's 5, leaving 0
                // outstanding. The closed INV1 supplies the invoice number and a quantity of 5.
                Assert.Equal(("GRV1", 5d, 0, "INV1", 5), (A.GRVNumber, A.ReceivedQty.Value, A.OutstandingQty.Value, A.InvoiceNumber, A.InvoiceQty.Value));
                InventoryBackOrderLine B = FDC.InventoryBackOrderLines.Single(x => x.PartNumber == "ITEM3");
                // INV1's ITEM3 line carries alias ITEM3-B, not the line's ITEM3-R, and this line
                // is left not invoiced.
                Assert.True(B.Ordered && !B.GRVed && !B.Invoiced);
                Assert.Equal(2, FDC.OrderLineBOs.Count(x => x.BONumber == "B1"));
            }
            // With its lines ordered, B1 no longer counts as having every item unordered.
            Assert.False(clsBackorders.IsAllItemsNotOrdered("B1"));

            // A line whose purchase order number names no order header is left as it is.
            InventoryBackOrderLine L3 = Line("ITEM2", 1);
            L3.PONumber = "";
            AddBO("B2", Day, Lines: L3);
            clsBackorders.AnalizeBO("B2");
            Assert.True(clsBackorders.IsAllItemsNotOrdered("B2"));
        }

        [Fact]
        public void PoolNumbersAreReservedUsedAndHandedBack()
        {
            // Both pool classes draw on the same BackOrder sequence and return "number,id". The id
            // after the comma is what CancelPoolNumber and SetAsUsedPoolNumber take.
            string First = NumberPool.GetNextItemNumber(NumberPool.NumberType.BackOrder, null);
            string Second = NumberpoolDLLinq.GetNextItemNumber(NumberpoolDLLinq.NumberType.BackOrder);
            Assert.Equal("BO1000", First.Split(',')[0]);
            Assert.Equal("BO1001", Second.Split(',')[0]);

            NumberPool.CancelPoolNumber("BO1000", int.Parse(First.Split(',')[1]), NumberPool.NumberType.BackOrder);
            // A cancelled number is handed out again with the same id, so the returned string
            // equals First.
            Assert.Equal(First, NumberPool.GetNextItemNumber(NumberPool.NumberType.BackOrder, null));
            NumberPool.SetAsUsedPoolNumber(int.Parse(First.Split(',')[1]), NumberPool.NumberType.BackOrder);
            NumberPool.CheckPool(NumberPool.PrefixField.BackOrder, NumberPool.NumberField.BackOrder, NumberPool.NumberType.BackOrder);
            // Once BO1000 is marked used and the pool is checked, the next BackOrder number is
            // BO1002, so neither BO1000 nor BO1001 is handed out again.
            Assert.Equal("BO1002", NumberPool.GetNextItemNumber(NumberPool.NumberType.BackOrder, null).Split(',')[0]);
            // PurchaseOrder numbers have their own sequence, which starts at PO1000 here.
            Assert.Equal("PO1000", NumberPool.GetNextItemNumber(NumberPool.NumberType.PurchaseOrder, null).Split(',')[0]);
        }
    }
}
