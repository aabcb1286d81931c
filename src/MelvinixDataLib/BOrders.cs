/*
 * Each method opens its own data context and, when it changes rows, submits before returning, so
 * one call's changes are saved without waiting for another. UpdateLines and UpdateOrderLines carry
 * the shared pattern: a match expression that the provider filters in SQL, and a change applied in
 * memory to each row loaded. The plain methods exclude alias lines with IsAlias false, while the
 * alias methods match on the alias item code alone. CheckBOAllGRVed and CheckBOCompleted compare
 * received, invoiced and required quantities, counting missing values as zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MelvinixDataLib
{
    /// <summary>
    /// Backorder updates made when backorder lines are ordered from a supplier and invoiced. The plain
    /// methods match a backorder's non-alias lines by part number, the ...Alias methods its lines by
    /// alias item code.
    /// </summary>
    public static class BOrders
    {
        public static void UpdateInventoryBackOrderLineSupplierID(string Itemcode, string SupplierID, string BONumber)
        {
            // Only non-alias lines match, so an alias line with the same part number keeps its
            // supplier; several matching lines all get it.
            UpdateLines(x => x.BONumber == BONumber && x.PartNumber == Itemcode && x.IsAlias == false, x => x.SupplierID = SupplierID);
        }

        public static void UpdateInventoryBackOrderLineSupplierIDAlias(string AliasItemcode, string SupplierID, string BONumber)
        {
            // There is no IsAlias test here: any line of the backorder that carries this alias
            // code is updated.
            UpdateLines(x => x.BONumber == BONumber && x.AliasItemcode == AliasItemcode, x => x.SupplierID = SupplierID);
        }

        public static void UpdateInventoryBackOrderLinePOrderPlaced(string Itemcode, string BONumber, DateTime PlacedDate)
        {
            // The flag and the date are set together on every matching line.
            UpdateLines(x => x.BONumber == BONumber && x.PartNumber == Itemcode && x.IsAlias == false, x => { x.OrderPlaced = true; x.OrderPlacedDate = PlacedDate; });
        }

        public static void UpdateInventoryBackOrderLinePOrderPlacedAlias(string AliasItemcode, string BONumber, DateTime PlacedDate)
        {
            UpdateLines(x => x.BONumber == BONumber && x.AliasItemcode == AliasItemcode, x => { x.OrderPlaced = true; x.OrderPlacedDate = PlacedDate; });
        }

        public static void UpdateInventoryBackOrderLinePOrderNumber(string Itemcode, string BONumber, string OrderNumber)
        {
            // The purchase order number and the Ordered flag are written in the same change.
            UpdateLines(x => x.BONumber == BONumber && x.PartNumber == Itemcode && x.IsAlias == false, x => { x.PONumber = OrderNumber; x.Ordered = true; });
        }

        public static void UpdateInventoryBackOrderLinePOrderNumberAlias(string AliasItemcode, string BONumber, string OrderNumber)
        {
            UpdateLines(x => x.BONumber == BONumber && x.AliasItemcode == AliasItemcode, x => { x.PONumber = OrderNumber; x.Ordered = true; });
        }

        /// <summary>Links the purchase order to the backorder it was raised for (item code or alias item code, and the backordered quantity).</summary>
        public static void InsertPOrderLineBO(string OrderNumber, string Itemcode, double Qty, string BONumber)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // Both notification flags start false on each new link; no check is made here for
                // an existing link with the same order, item and backorder.
                FDC.OrderLineBOs.InsertOnSubmit(new OrderLineBO
                {
                    OrderNumber = OrderNumber,
                    PartNumber = Itemcode,
                    BONumber = BONumber,
                    BOQty = Qty,
                    PONotified = false,
                    GRVNotified = false
                });
                FDC.SubmitChanges();
            }
        }

        public static void UpdateOrderHeaderType(string OrderNumber, string OrderType)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // Every header with this number gets the type; when none matches, the submit has
                // nothing to write.
                foreach (OrderHeader OH in FDC.OrderHeaders.Where(x => x.OrderNumber == OrderNumber).ToList()) OH.OrderType = OrderType;
                FDC.SubmitChanges();
            }
        }

        /// <summary>Adds the backorder's quantity to the backordered quantity (BOQty) of the item's line on the purchase order.</summary>
        public static void UpdateOrderLineQty(string Itemcode, string BONumber, string OrderNumber, double Qty)
        {
            // Every non-alias line for the item on the order gets the quantity added: BOQty null
            // plus 5 gives 5, then adding 3 gives 8.
            UpdateOrderLines(x => x.OrderNumber == OrderNumber && x.PartNumber == Itemcode && x.IsAlias == false, Qty);
        }

        public static void UpdateOrderLineQtyAlias(string AliasItemcode, string BONumber, string OrderNumber, double Qty)
        {
            UpdateOrderLines(x => x.OrderNumber == OrderNumber && x.AliasItemcode == AliasItemcode, Qty);
        }

        /// <summary>When every line of the backorder is invoiced in full, marks the backorder completed and closed.</summary>
        public static void CheckBOCompleted(string BONumber)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                InventoryBackOrder BO = FDC.InventoryBackOrders.Where(x => x.BONumber == BONumber).FirstOrDefault();
                List<InventoryBackOrderLine> Lines = FDC.InventoryBackOrderLines.Where(x => x.BONumber == BONumber).ToList();
                // All is true on an empty list, so a backorder that is found but has no lines is
                // closed. With InvoiceQty 4 against RequiredQty 4 a line counts as done; 3 against
                // 4 does not.
                if (BO != null && Lines.All(x => (x.InvoiceQty ?? 0) >= (x.RequiredQty ?? 0)))
                {
                    BO.Completed = true;
                    BO.Closed = true;
                    BO.ClosedDate = DateTime.Now;
                    FDC.SubmitChanges();
                }
            }
        }

        /// <summary>True while some line of the backorder has received stock not yet invoiced, so another invoice can be made.</summary>
        public static bool CheckBOAllGRVed(string BONumber)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // The lines are loaded before Any, so the comparison runs in memory. Received 10
                // against invoiced 6 gives true; no lines, or every line invoiced up to its
                // received quantity, gives false.
                return FDC.InventoryBackOrderLines.Where(x => x.BONumber == BONumber).ToList()
                    .Any(x => (x.ReceivedQty ?? 0) > (x.InvoiceQty ?? 0));
            }
        }

        /// <summary>
        /// Match stays an expression so the rows are filtered in SQL; Change runs on the loaded
        /// objects, which the context tracks, so SubmitChanges writes what it set.
        /// </summary>
        private static void UpdateLines(Expression<Func<InventoryBackOrderLine, bool>> Match, Action<InventoryBackOrderLine> Change)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                foreach (InventoryBackOrderLine Line in FDC.InventoryBackOrderLines.Where(Match).ToList()) Change(Line);
                FDC.SubmitChanges();
            }
        }

        /// <summary>
        /// Shared by both quantity methods: Qty is added to each matching order line's BOQty, with
        /// null counting as zero.
        /// </summary>
        private static void UpdateOrderLines(Expression<Func<OrderLine, bool>> Match, double Qty)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                foreach (OrderLine OL in FDC.OrderLines.Where(Match).ToList()) OL.BOQty = (OL.BOQty ?? 0) + Qty;
                FDC.SubmitChanges();
            }
        }
    }
}
