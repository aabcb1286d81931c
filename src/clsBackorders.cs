/*
 * Reads and updates back-order headers and lines through MelvinixDataContext. Each method that
 * touches the database opens its own context and disposes it before returning, so calls share no
 * state and need no fixed order. The query methods filter headers and lines with PredicateBuilder
 * expressions and project the results into the flat row classes declared here. AnalizeBO instead
 * writes back: it matches each line of one back order against purchase orders, goods-received
 * notes (GRVs) and closed invoices, and saves the flags it sets. getChildRows walks a grid's group
 * rows to collect the data rows beneath them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixDataLib;

namespace DorroNia
{
    public static class clsBackorders
    {
        /// <summary>
        /// Returns true as soon as one line of the given back order has Ordered false, and false
        /// when every line is ordered or the back order has no lines. Any stops at the first match,
        /// so the database is asked only for existence.
        /// </summary>
        public static bool IsAllItemsNotOrdered(string BONumber)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                return FDC.InventoryBackOrderLines.Where(x =>
                    x.BONumber == BONumber).Any(x => x.Ordered == false);
            }
        }

        /// <summary>
        /// One order row per distinct pair of item code and alias code, built by GetBOOrderList
        /// from back-order lines.
        /// </summary>
        public class OrderList
        {
            public string Itemcode { get; set; }
            public string Description { get; set; }
            public double Quantity { get; set; }
            public double Price { get; set; }
            public double Total { get; set; }
            public string WareHouse { get; set; }
            public string InventoryType { get; set; }
            public string SupplierNumber { get; set; }
            public string SupplierName { get; set; }
            public bool IsAlias { get; set; }
            public string Colour { get; set; }
            public string Size { get; set; }
            public string AliasItemcode { get; set; }
        }

        /// <summary>
        /// Merges the given lines into one row per PartNumber and AliasItemcode pair. Lines for the
        /// same pair add their RequiredQty together. Example: a line for item X with quantity 2 at
        /// price 5 (total 10), then another X line with quantity 3, gives one row with quantity 5
        /// and total 25. The context is opened but not queried here; the helper calls make their
        /// own lookups.
        /// </summary>
        public static List<OrderList> GetBOOrderList(List<InventoryBackOrderLine> BOLines)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                List<OrderList> OL = new List<OrderList>();
                foreach (InventoryBackOrderLine item in BOLines)
                {
                    // The match must agree on both fields, so the same part with a different alias
                    // code, or with a null alias against a non-null one, becomes a separate row.
                    if (OL.Any(x => x.Itemcode == item.PartNumber && x.AliasItemcode == item.AliasItemcode))
                    {
                        OrderList OLN = OL.Where(x => x.Itemcode == item.PartNumber && x.AliasItemcode == item.AliasItemcode)
                        .FirstOrDefault();
                        // The merged row is a fresh object rather than the existing row changed in
                        // place. Removing the old row and adding this one moves the pair to the
                        // end of the list, so the output order follows the last line seen for each
                        // pair.
                        OrderList OLNA = new OrderList();
                        OLNA.Itemcode = OLN.Itemcode;
                        OLNA.Description = OLN.Description;
                        OLNA.Quantity = OLN.Quantity + Convert.ToDouble(item.RequiredQty);
                        // Price and the looked-up fields come from the first line of the pair;
                        // later lines add only quantity. Total is recomputed from that price, not
                        // summed from the lines' own totals.
                        OLNA.Price = OLN.Price;
                        OLNA.Total = OLNA.Quantity * OLNA.Price;
                        OLNA.WareHouse = OLN.WareHouse;
                        OLNA.InventoryType = OLN.InventoryType;
                        OLNA.SupplierNumber = OLN.SupplierNumber;
                        OLNA.SupplierName = OLN.SupplierName;
                        OLNA.AliasItemcode = OLN.AliasItemcode;
                        OLNA.Colour = OLN.Colour;
                        OLNA.Size = OLN.Size;
                        OLNA.IsAlias = OLN.IsAlias;
                        OL.Remove(OLN);
                        OL.Add(OLNA);
                    }
                    else
                    {
                        OrderList OLN = new OrderList();
                        OLN.Itemcode = item.PartNumber;
                        OLN.Description = item.Description;
                        OLN.Quantity = Convert.ToDouble(item.RequiredQty);
                        OLN.Price = Convert.ToDouble(item.UnitPrice);
                        // For a first occurrence, Total is copied from the line as stored, not
                        // computed from quantity times price. Only a merged row gets the
                        // recomputed value.
                        OLN.Total = Convert.ToDouble(item.Total);
                        // Warehouse, item type and supplier name are looked up once per pair, on
                        // its first line. Merged lines reuse these values.
                        OLN.WareHouse = InventoryDLLINQ.GetItemWarehouse(item.PartNumber);
                        OLN.InventoryType = InventoryDLLINQ.GetItemCodeType(item.PartNumber);
                        OLN.SupplierNumber = item.SupplierID;
                        OLN.SupplierName = InventoryDLLINQ.GetSupplierName(item.SupplierID);
                        OLN.AliasItemcode = item.AliasItemcode;
                        OLN.Colour = item.Colour;
                        OLN.Size = item.Size;
                        OLN.IsAlias = item.IsAlias;
                        OL.Add(OLN);
                    }
                }
                return OL;
            }
        }

        /// <summary>
        /// Status filter for GetBOList. Every value except All adds header conditions, and the
        /// three Not* values also add line-stage conditions.
        /// </summary>
        public enum StatusOption
        {
            All,
            NotOrdered,
            NotReceived,
            NotInvoiced,
            Closed,
            Completed,
            Cancelled
        }

        public enum BOFilterOption
        {
            BOrder,
            BorderItems
        }

        /// <summary>
        /// Chooses which header date GetBOList compares against the date range.
        /// </summary>
        public enum DateOption
        {
            BODate,
            ReqDate
        }

        /// <summary>
        /// One back-order header row returned by GetBOList, whichever of its lines matched the
        /// filter.
        /// </summary>
        public class BOFilteredList
        {
            public int IdKey { get; set; }
            public string BONumber { get; set; }
            public string OrderNumber { get; set; }
            public DateTime BODate { get; set; }
            public string CustomerNumber { get; set; }
            public string CustomerName { get; set; }
            public string OrderUser { get; set; }
            public bool Completed { get; set; }
            public bool Closed { get; set; }
            public DateTime? ClosedDate { get; set; }
            public bool Cancelled { get; set; }
            public double Inclusive { get; set; }
            public DateTime RequiredDate { get; set; }
            public string BranchCode { get; set; }
        }

        /// <summary>
        /// Builds a header predicate (BOPB) and a line predicate (BOLPB), inner-joins the filtered
        /// headers to the filtered lines on BONumber, and reduces the result to one row per back
        /// order. A header is returned only if at least one of its lines passes the line predicate.
        /// Under All the line predicate is just true, so even then a header with no lines is left
        /// out.
        /// </summary>
        public static List<BOFilteredList> GetBOList(DateTime FromDate, DateTime ToDate, bool ByDate,
            StatusOption SO, BOFilterOption BFO, DateOption DA, bool ByUser, string SelectedUser)
        {
            List<BOFilteredList> BOFL = new List<BOFilteredList>();
            List<BOFilteredList> BOAR = new List<BOFilteredList>();
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // PredicateBuilder.True starts each predicate as always true, so each And narrows
                // it. With no options set, every header that has a line is returned.
                var BOPB = PredicateBuilder.True<InventoryBackOrder>();
                var BOLPB = PredicateBuilder.True<InventoryBackOrderLine>();
                
                if (ByDate)
                {
                    switch (DA)
                    {
                        case DateOption.BODate:
                            // Both ends of the range are inclusive. If the header dates carry a
                            // time of day, a ToDate at midnight leaves out later times on that
                            // day.
                            BOPB = PredicateBuilder.And(BOPB, I => I.BODate >= FromDate && I.BODate <= ToDate);
                            break;
                        case DateOption.ReqDate:
                            BOPB = PredicateBuilder.And(BOPB, I => I.RequiredDate >= FromDate && I.RequiredDate <= ToDate);
                            break;
                    }
                }
                if (ByUser)
                {
                    // Compared by equality, so a null SelectedUser matches only headers whose
                    // OrderUser is null, as LINQ to SQL translates it.
                    BOPB = PredicateBuilder.And(BOPB, I => I.OrderUser == SelectedUser);
                }
                switch (BFO)
                {
                    case BOFilterOption.BOrder:
                        break;

                    case BOFilterOption.BorderItems:
                        break;
                }
                switch (SO)
                {
                    case StatusOption.All:
                        break;
                    // The three Not* options pick a line stage along Ordered, then GRVed, then
                    // Invoiced. NotOrdered wants none set, NotReceived only Ordered, NotInvoiced
                    // Ordered and GRVed. Each also requires an open header: not closed, cancelled
                    // or completed.
                    case StatusOption.NotOrdered:
                        BOLPB = PredicateBuilder.And(BOLPB, I => I.Ordered == false);
                        BOLPB = PredicateBuilder.And(BOLPB, I => I.GRVed == false);
                        BOLPB = PredicateBuilder.And(BOLPB, I => I.Invoiced == false);
                        BOPB = PredicateBuilder.And(BOPB, I => I.Closed == false);
                        BOPB = PredicateBuilder.And(BOPB, I => I.Cancelled == false);
                        BOPB = PredicateBuilder.And(BOPB, I => I.Completed == false);
                        break;
                    case StatusOption.NotReceived:
                        BOLPB = PredicateBuilder.And(BOLPB, I => I.Ordered == true);
                        BOLPB = PredicateBuilder.And(BOLPB, I => I.GRVed == false);
                        BOLPB = PredicateBuilder.And(BOLPB, I => I.Invoiced == false);
                        BOPB = PredicateBuilder.And(BOPB, I => I.Closed == false);
                        BOPB = PredicateBuilder.And(BOPB, I => I.Cancelled == false);
                        BOPB = PredicateBuilder.And(BOPB, I => I.Completed == false);
                        break;
                    case StatusOption.NotInvoiced:
                        BOLPB = PredicateBuilder.And(BOLPB, I => I.Ordered == true);
                        BOLPB = PredicateBuilder.And(BOLPB, I => I.GRVed == true);
                        BOLPB = PredicateBuilder.And(BOLPB, I => I.Invoiced == false);
                        BOPB = PredicateBuilder.And(BOPB, I => I.Closed == false);
                        BOPB = PredicateBuilder.And(BOPB, I => I.Completed == false);
                        BOPB = PredicateBuilder.And(BOPB, I => I.Cancelled == false);
                        break;
                    // Closed, Completed and Cancelled test only header flags. Closed and Completed
                    // each exclude the other and cancelled headers, while Cancelled takes any
                    // cancelled header whatever its other flags.
                    case StatusOption.Closed:
                        BOPB = PredicateBuilder.And(BOPB, I => I.Closed == true);
                        BOPB = PredicateBuilder.And(BOPB, I => I.Completed == false);
                        BOPB = PredicateBuilder.And(BOPB, I => I.Cancelled == false);
                        break;
                    case StatusOption.Completed:
                        BOPB = PredicateBuilder.And(BOPB, I => I.Completed == true);
                        BOPB = PredicateBuilder.And(BOPB, I => I.Closed == false);
                        BOPB = PredicateBuilder.And(BOPB, I => I.Cancelled == false);
                        break;
                    case StatusOption.Cancelled:
                        BOPB = PredicateBuilder.And(BOPB, I => I.Cancelled == true);
                        break;
                }
                BOFL = (from BOH in FDC.InventoryBackOrders.Where(BOPB)
                 join BOL in FDC.InventoryBackOrderLines.Where(BOLPB)
                 on BOH.BONumber equals BOL.BONumber
                 select new BOFilteredList
                 {
                    // These casts from nullable columns need BODate, Completed, Inclusive and
                    // RequiredDate to hold values for every returned header. A null in any of them
                    // makes the query throw. ClosedDate stays empty for an open header.
                    BODate = (DateTime)BOH.BODate,
                    BONumber = BOH.BONumber,
                    BranchCode = BOH.BranchCode,
                    Cancelled = BOH.Cancelled,
                    Closed = BOH.Closed,
                    ClosedDate = BOH.ClosedDate,
                    Completed = (bool)BOH.Completed,
                    CustomerName = BOH.CustomerName,
                    CustomerNumber = BOH.CustomerNumber,
                    IdKey = BOH.IdKey,
                    Inclusive = (double)BOH.Inclusive,
                    OrderNumber = BOH.OrderNumber,
                    OrderUser = BOH.OrderUser,
                    RequiredDate = (DateTime)BOH.RequiredDate,
                 }).ToList();

                // The join yields one row per matching line, so a back order with three matching
                // lines appears three times. Grouping by BONumber and taking the first row of each
                // group keeps one copy. Every field comes from the header, so which copy is kept
                // makes no difference.
                var GBO = from BOH in BOFL
                          group BOH by BOH.BONumber;
                var distGO = GBO.ToList();

                foreach (var item in distGO)
                {
                    foreach (var subitem in item)
                    {
                        BOAR.Add(subitem);
                        break;
                    }
                }
            }
            return BOAR;
        }

        /// <summary>
        /// Updates each line of the named back order from the purchase orders, GRVs and invoices
        /// linked to it. Changes are saved after each line, not once at the end. An unknown
        /// BONumber does nothing.
        /// </summary>
        public static void AnalizeBO(string BONumber)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                InventoryBackOrder BO = FDC.InventoryBackOrders.Where(x => x.BONumber == BONumber).FirstOrDefault();
                if (BO != null)
                {
                    foreach (var item in BO.InventoryBackOrderLines)
                    {
                        // The strings NA and NONE mark a line with no purchase order number. For
                        // such a line, only an existing OrderLineBOs link for the same back order
                        // and part can supply one.
                        if (item.PONumber == "NA" || item.PONumber == "NONE")
                        {
                            //Check if item in any current order
                            if (FDC.OrderLineBOs.Any(x => x.BONumber == BONumber && x.PartNumber == item.PartNumber))
                            {
                                //item is already on open order
                                item.PONumber = FDC.OrderLineBOs.Where(x => x.BONumber == BONumber
                                && x.PartNumber == item.PartNumber).Select(x => x.OrderNumber).FirstOrDefault();
                            }
                            else
                            {
                                // This search for orders of the part dated on or after the back
                                // order is run, but nothing is done with its result.
                                List<OrderHeader> OHL = (from POH in FDC.OrderHeaders
                                                         join
                                                         POHL
                                                         in FDC.OrderLines
                                                         on POH.OrderNumber
                                                         equals POHL.OrderNumber
                                                         where POHL.PartNumber == item.PartNumber
                                                         && POH.OrderDate >= BO.BODate
                                                         select POH).ToList();
                                //Item not on order;
                                if (OHL.Count > 0)
                                {
                                }
                            }
                        }
                        else
                        {
                            // The line's supplier number is copied from the order header that its
                            // PONumber names; a line whose PONumber matches no header is left as it is.
                            OrderHeader OH = FDC.OrderHeaders.Where(x => x.OrderNumber == item.PONumber).FirstOrDefault();
                            // continue skips this line's SubmitChanges call. Any changes already
                            // pending in the context are still saved by the next line's
                            // SubmitChanges.
                            if (OH == null) continue;

                            // OrderPlaced and Ordered are both set, which removes the line from
                            // GetItemsToOrder and from the NotOrdered filter of GetBOList.
                            item.OrderPlaced = true;
                            item.SupplierID = OH.SupplierNumber;
                            item.Ordered = true;
                            // The link is inserted only once per back order and part. Running this
                            // method again, or having two lines for the same part, adds no second
                            // OrderLineBOs row. The insert is written by the SubmitChanges at the
                            // end of this line.
                            if (!FDC.OrderLineBOs.Any(x => x.BONumber == BONumber && x.PartNumber == item.PartNumber))
                            {
                                OrderLineBO OLB = new OrderLineBO();
                                OLB.BONumber = BONumber;
                                OLB.BOQty = (double) item.RequiredQty;
                                OLB.GRVNotified = false;
                                OLB.OrderNumber = item.PONumber;
                                OLB.PartNumber = item.PartNumber;
                                OLB.PONotified = false;
                                FDC.OrderLineBOs.InsertOnSubmit(OLB);
                            }
                            // GRV details are filled in only when exactly one GRV header names
                            // this purchase order. Zero or several GRVs leave the received fields
                            // unchanged.
                            if (FDC.GRVHeaders.Any(x => x.OrderNumber == item.PONumber))
                            {
                                List<GRVHeader> GRVH = FDC.GRVHeaders.Where(x => x.OrderNumber == item.PONumber).ToList();
                                if (GRVH.Count == 1)
                                {
                                    item.GRVDate = GRVH[0].DeliveryDate;
                                    item.GRVed = true;
                                    item.GRVNumber = GRVH[0].GRVNumber;
                                    // The GRV date, number and GRVed flag are set even if no GRV
                                    // line matches this part and alias, in which case the
                                    // quantities stay unchanged.
                                    GRVLine GRVL = GRVH[0].GRVLines.Where(x => x.PartNumber == item.PartNumber
                                    && x.AliasItemcode == item.AliasItemcode).FirstOrDefault();
                                    if (GRVL != null)
                                    {
                                        // The received quantity is capped at the required
                                        // quantity. Example: required 10, GRV quantity 12 gives
                                        // received 10.
                                        item.ReceivedQty = (GRVL.Qty > item.RequiredQty) ? item.RequiredQty : GRVL.Qty;
                                        // The outstanding quantity is reduced by the received
                                        // quantity, cast to int, and held at zero. Example:
                                        // outstanding 6 and received 10 gives 0, not -4. Running
                                        // the method again subtracts the received quantity once
                                        // more, floored the same way.
                                        item.OutstandingQty = (item.OutstandingQty - (int)item.ReceivedQty < 0) ? 0 :
                                            (item.OutstandingQty - (int)item.ReceivedQty);
                                    }
                                }
                                else
                                {
                                    //Multiple GRV's for item
                                }
                            }
                            else
                            {
                                //No GRVs
                            }
                            // Matches closed invoices by customer and part, with ClosedDate
                            // strictly after the back-order date, not by the purchase order. The
                            // join returns the same header once per matching invoice line, and no
                            // ordering is applied, so the first entry used below follows the
                            // database's row order.
                            List<InvoiceHeader> IH = (from INH in FDC.InvoiceHeaders
                                  join INVL in FDC.InvoiceLines
                                  on INH.InvoiceNumber equals INVL.InvoiceNumber
                                  where INH.ClosedDate > BO.BODate
                                  && INH.CustomerNumber == BO.CustomerNumber
                                  && INVL.PartNumber == item.PartNumber
                                  && INH.TransactionClosed == true
                                  select INH).ToList();
                            if (IH.Count > 0)
                            {
                                // Only the first invoice found is checked for a line with the same
                                // part and alias. If that invoice has the part under another
                                // alias, the line stays not invoiced even when a later invoice
                                // would match.
                                InvoiceLine IL = FDC.InvoiceLines.Where(x => x.InvoiceNumber == IH[0].InvoiceNumber
                                    && x.PartNumber == item.PartNumber && x.AliasItemcode == item.AliasItemcode).FirstOrDefault();
                                if (IL != null)
                                {
                                    item.Invoiced = true;
                                    item.InvoiceNumber = IH[0].InvoiceNumber;
                                    // The invoice quantity is cast to int, so a fractional
                                    // quantity is cut toward zero, for example 2.7 becomes 2.
                                    item.InvoiceQty = (int)(IL.Quantity);
                                }
                            }
                        }
                        // Saves this line's changes, and any pending OrderLineBOs insert, before
                        // the next line is read.
                        FDC.SubmitChanges();
                    }
                }
            }
        }

        public static bool IsOrderCreated()
        {
            bool OrderCreated = false;

            return OrderCreated;
        }

        /// <summary>
        /// Fills childRows with the data rows under a grid group row, going down through nested
        /// groups recursively. A handle that is not a group row adds nothing. A row object already
        /// in the list is not added again, so the list can be shared across several calls without
        /// duplicates. Contains scans the list, so the cost grows with its size.
        /// </summary>
        public static void getChildRows(GridView view, int groupRowHandle, ArrayList childRows)
        {
            if (!view.IsGroupRow(groupRowHandle)) return;
            int childCount = view.GetChildRowCount(groupRowHandle);
            for (int i = 0; i < childCount; i++)
            {
                int childHandle = view.GetChildRowHandle(groupRowHandle, i);
                if (view.IsGroupRow(childHandle)) getChildRows(view, childHandle, childRows);
                else
                {
                    object row = view.GetRow(childHandle);
                    if (!childRows.Contains(row)) childRows.Add(row);
                }
            }
        }

        

        /// <summary>
        /// One back-order line that still needs a purchase order, with its header dates and
        /// resolved supplier.
        /// </summary>
        public class BOItemToOrder
        {
            public string BONumber { get; set; }
            public DateTime BODate { get; set; }
            public DateTime RequiredDate { get; set; }
            public string Itemcode { get; set; }
            public string Description { get; set; }
            public double Quantity { get; set; }
            public string SupplierNumber { get; set; }
            public string SupplierName { get; set; }
            public bool IsAlias { get; set; }
            public string Colour { get; set; }
            public string Size { get; set; }
            public string AliasItemcode { get; set; }
        }

        /// <summary>
        /// Lists the lines of non-cancelled back orders that have neither Ordered nor OrderPlaced
        /// set. The date range, inclusive at both ends, applies only when ByDate is true. Lines are
        /// grouped by SupplierID so that each supplier's lines sit together in the result, with
        /// groups in order of each supplier's first appearance.
        /// </summary>
        public static List<BOItemToOrder> GetItemsToOrder(DateTime FromDate, DateTime ToDate, bool ByDate)
        {
            List<InventoryBackOrderLine> BOLs = new List<InventoryBackOrderLine>();
            List<BOItemToOrder> BOIO = new List<BOItemToOrder>();
            var BOPB = PredicateBuilder.True<InventoryBackOrder>();

            if (ByDate)
            {
                BOPB = PredicateBuilder.And(BOPB, I => I.BODate >= FromDate && I.BODate <= ToDate);
            }
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // The header filter runs inside the join, but only the line entities are kept. The
                // header is read again per line below for its dates.
                BOLs = (from BOH in FDC.InventoryBackOrders.Where(BOPB).OrderByDescending(x => x.BODate)
                               join
                               BOL in FDC.InventoryBackOrderLines
                               on BOH.BONumber
                               equals BOL.BONumber
                               where BOH.Cancelled == false
                               && BOL.Ordered == false
                               && BOL.OrderPlaced == false
                               select BOL).ToList();

                var BOLGroup = BOLs.GroupBy(x => x.SupplierID).ToList();
                foreach (var itemGroup in BOLGroup)
                {
                    foreach (var Litem in itemGroup)
                    {
                        // One extra query per line fetches its header. BODate and RequiredDate are
                        // cast from nullable values, so a header missing either date makes this
                        // throw.
                        InventoryBackOrder BO = FDC.InventoryBackOrders.Where(x => x.BONumber == Litem.BONumber).FirstOrDefault();
                        BOItemToOrder BI = new BOItemToOrder();
                        BI.AliasItemcode = Litem.AliasItemcode;
                        BI.BODate = (DateTime)BO.BODate;
                        BI.BONumber = Litem.BONumber;
                        BI.Colour = Litem.Colour;
                        BI.Description = Litem.Description;
                        BI.IsAlias = Litem.IsAlias;
                        BI.Itemcode = Litem.PartNumber;
                        BI.Quantity = (double)Litem.RequiredQty;
                        BI.RequiredDate = (DateTime)BO.RequiredDate;
                        BI.Size = Litem.Size;
                        // When the line's SupplierID is the string 0, both the supplier number and
                        // name come from the item's own supplier through GetItemSupplier. Grouping
                        // above still uses the stored value, so these lines stay in the 0 group
                        // whatever supplier they resolve to.
                        BI.SupplierName = (Litem.SupplierID == "0") ? InventoryDLLINQ.GetSupplierName(InventoryDLLINQ.GetItemSupplier(Litem.PartNumber))
                            : InventoryDLLINQ.GetSupplierName(Litem.SupplierID);
                        BI.SupplierNumber = (Litem.SupplierID == "0") ? InventoryDLLINQ.GetItemSupplier(Litem.PartNumber) : Litem.SupplierID;
                        BOIO.Add(BI);
                    }
                }
            }
            return BOIO;
        }
    }
}
