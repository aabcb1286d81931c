/*
 * Writes purchase orders to the database, one header or one line per call. Each method opens its
 * own MelvinixDataContext, queues a single new row and submits it straight away, so a header and
 * its lines commit in separate submits and nothing here groups them into one transaction. The
 * caller inserts the header first, then each line with the same OrderNumber. That shared text is
 * the only tie between the two tables.
 */
using System;
using MelvinixDataLib;

namespace MelvinixAccount.Data
{
    public static class TransactionsDLLinq
    {
        /// <summary>
        /// Copies each argument one-to-one onto the OrderHeader column of the same name and leaves
        /// ID for the database to assign. The double and DateTime arguments go into nullable
        /// columns, so rows written here always carry values for them.
        /// </summary>
        public static void InsertPurchaseOrderHeader(string OrderNumber, string SupplierNumber, string SupplierName, string Contact,
            string Address1, string Address2, string Address3, string Address4, string AddressCode, string OrderUser, string OrderType,
            DateTime OrderDate, double SubTotal, double Discount, double Exclusive, double VAT, double Inclusive, string Warehouse,
            bool Vatable, bool Closed, DateTime DueDate, bool IsInternational, double ForeignTotal, string Currency,
            double ExchangeRate, bool Received, bool Cancelled, bool Printed)
        {
            // The context lives only for this one insert, and disposing it at the end of the using
            // block releases its connection.
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                FDC.OrderHeaders.InsertOnSubmit(new OrderHeader
                {
                    OrderNumber = OrderNumber,
                    SupplierNumber = SupplierNumber,
                    SupplierName = SupplierName,
                    Contact = Contact,
                    Address1 = Address1,
                    Address2 = Address2,
                    Address3 = Address3,
                    Address4 = Address4,
                    AddressCode = AddressCode,
                    OrderUser = OrderUser,
                    OrderType = OrderType,
                    OrderDate = OrderDate,
                    SubTotal = SubTotal,
                    Discount = Discount,
                    Exclusive = Exclusive,
                    VAT = VAT,
                    Inclusive = Inclusive,
                    Warehouse = Warehouse,
                    Vatable = Vatable,
                    Closed = Closed,
                    DueDate = DueDate,
                    IsInternational = IsInternational,
                    ForeignTotal = ForeignTotal,
                    Currency = Currency,
                    ExchangeRate = ExchangeRate,
                    Received = Received,
                    Cancelled = Cancelled,
                    Printed = Printed
                });
                // SubmitChanges sends the INSERT now. A database error surfaces here as an
                // exception, and this header is not saved.
                FDC.SubmitChanges();
            }
        }

        /// <summary>
        /// Adds one line under OrderNumber. It neither checks that a header with that number exists
        /// nor updates the header's totals, so the caller keeps SubTotal, VAT and Inclusive in step
        /// with the lines it inserts.
        /// </summary>
        public static void InsertPurchaseOrderLine(string OrderNumber, string PartNumber, string Description, double Quantity,
            double ReceivedQty, double BOQty, double UnitPrice, double Total, double Discount, string Warehouse, string InventoryType,
            double OutstandingQty, string Reference, double TaxPercentage, bool IsAlias, string Colour, string Size, string AliasItemcode)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                FDC.OrderLines.InsertOnSubmit(new OrderLine
                {
                    OrderNumber = OrderNumber,
                    PartNumber = PartNumber,
                    Description = Description,
                    Quantity = Quantity,
                    ReceivedQty = ReceivedQty,
                    BOQty = BOQty,
                    UnitPrice = UnitPrice,
                    Total = Total,
                    Discount = Discount,
                    Warehouse = Warehouse,
                    InventoryType = InventoryType,
                    OutstandingQty = OutstandingQty,
                    Reference = Reference,
                    TaxPercentage = TaxPercentage,
                    IsAlias = IsAlias,
                    Colour = Colour,
                    Size = Size,
                    AliasItemcode = AliasItemcode
                });
                // Every line is submitted on its own, so n lines cost n contexts and n round
                // trips.
                FDC.SubmitChanges();
            }
        }
    }
}
