/*
 * Opens read-only record windows. Each View method hands frmRecordView a lambda that captures the
 * record number, and each Load method is such a loader: it sets the title, reads one header row by
 * its number in its own data context, adds header fields, then adds a grid of the lines where the
 * record has any. A loader returns false when no header matches, after setting the title but
 * before adding any field. Each grid column spec begins with a property name of the listed entity,
 * such as PartNumber on OrderLine.
 */
using System.Linq;
using MelvinixDataLib;

namespace MelvinixCore
{
    /// <summary>Opens read-only views (frmRecordView) of records, with their lines, from the database.</summary>
    public static class clsFormView
    {
        /// <summary>
        /// Customers open in frmViewProfile with only the number and IsCustomer passed, so
        /// LoadCustomer is not reached from this method.
        /// </summary>
        public static void ViewCustomer(string CustomerNumber)
        {
            new frmViewProfile { IsCustomer = true, CustNumber = CustomerNumber }.Show();
        }

        /// <summary>
        /// The lambda defers the read, so LoadInventory runs when frmRecordView invokes it, not
        /// during this call.
        /// </summary>
        public static void ViewInventory(string ItemCode)
        {
            new frmRecordView(f => LoadInventory(f, ItemCode)).Show();
        }

        /// <summary>The options of the full purchase order screen do not apply to this read-only view.</summary>
        public static void ViewPurchaseOrder(string OrderNumber, bool IsNew, bool ViewOnly, bool AllowEdit, bool ShowLines, bool ShowModal)
        {
            // Every flag passed in is ignored, and the window always opens modeless through Show,
            // whatever ShowModal says.
            new frmRecordView(f => LoadPurchaseOrder(f, OrderNumber)).Show();
        }

        public static void ViewInvoice(string InvoiceNumber)
        {
            new frmRecordView(f => LoadInvoice(f, InvoiceNumber)).Show();
        }

        /// <summary>
        /// Joins Title, Initial and CustomerName with single spaces. A null part concatenates as
        /// empty, so a customer with no title shows a leading space.
        /// </summary>
        public static bool LoadCustomer(frmRecordView f, string CustomerNumber)
        {
            f.SetTitle("Customer " + CustomerNumber);
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                Customer C = FDC.Customers.Where(x => x.CustomerNumber == CustomerNumber).FirstOrDefault();
                // With no match only the title has been set, and false goes back to the caller.
                if (C == null) return false;
                f.AddField("Name", C.Title + " " + C.Initial + " " + C.CustomerName);
                f.AddField("Address 1", C.Address1);
                f.AddField("Address 2", C.Address2);
                f.AddField("Address 3", C.Address3);
                f.AddField("Address 4", C.Address4);
                f.AddField("Code", C.AddressCode);
                f.AddField("Cell", C.Cell);
                f.AddField("Email", C.Email);
                f.AddField("Wholesale", C.IsWholesale);
                f.AddField("Vatable", C.Vatable);
                return true;
            }
        }

        /// <summary>
        /// Adds item fields, then two grids: per-warehouse on-hand and on-order quantities from
        /// InventoryWarehouse, and the item's aliases.
        /// </summary>
        public static bool LoadInventory(frmRecordView f, string ItemCode)
        {
            f.SetTitle("Item " + ItemCode);
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                Inventory I = FDC.Inventories.Where(x => x.ItemCode == ItemCode).FirstOrDefault();
                if (I == null) return false;
                f.AddField("Description", I.Description);
                f.AddField("Type", I.ItemType);
                f.AddField("Supplier", I.SupplierNumber);
                f.AddField("Warehouse", I.Warehouse);
                f.AddField("Tax Type", I.TaxType);
                f.AddField("On Order", I.OnOrderQty);
                f.AddField("Retail Price", I.RetailPrice);
                f.AddField("Wholesale Price", I.WholesalePrice);
                f.AddField("Last Cost", I.LastReceivedCost);
                f.AddField("Serial Item", I.IsSerialItem);
                f.AddField("Not Tally", I.NotTally);
                // ToList runs the query while FDC is still open. A deferred query handed to the
                // form would execute after the using block disposed the context and throw.
                f.AddGrid("Warehouses", FDC.InventoryWarehouses.Where(x => x.ItemCode == ItemCode).ToList(),
                    "Warehouse", "OnHandQty=On Hand", "OnOrderQty=On Order");
                f.AddGrid("Aliases", FDC.InventoryAliases.Where(x => x.ItemCode == ItemCode).ToList(), "Alias", "Colour", "Size");
                return true;
            }
        }

        /// <summary>
        /// Shows Exclusive, VAT and Inclusive exactly as stored on OrderHeader, without recomputing
        /// them from the lines.
        /// </summary>
        public static bool LoadPurchaseOrder(frmRecordView f, string OrderNumber)
        {
            f.SetTitle("Purchase Order " + OrderNumber);
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                OrderHeader H = FDC.OrderHeaders.Where(x => x.OrderNumber == OrderNumber).FirstOrDefault();
                if (H == null) return false;
                f.AddField("Supplier", H.SupplierNumber + " " + H.SupplierName);
                f.AddField("Date", H.OrderDate);
                f.AddField("Due Date", H.DueDate);
                f.AddField("Type", H.OrderType);
                f.AddField("User", H.OrderUser);
                f.AddField("Warehouse", H.Warehouse);
                f.AddField("Exclusive", H.Exclusive);
                f.AddField("VAT", H.VAT);
                f.AddField("Inclusive", H.Inclusive);
                f.AddField("Received", H.Received);
                f.AddField("Closed", H.Closed);
                f.AddField("Cancelled", H.Cancelled);
                // The lines grid includes the alias code, Colour and Size, which
                // InsertPurchaseOrderLine stores on each line.
                f.AddGrid("Lines", FDC.OrderLines.Where(x => x.OrderNumber == OrderNumber).ToList(),
                    "PartNumber=Itemcode", "AliasItemcode=Alias", "Colour", "Size", "Description", "Quantity=Qty",
                    "ReceivedQty=Received", "UnitPrice=Unit Price", "Total");
                return true;
            }
        }

        /// <summary>
        /// Shows the header as frmInvoiceN writes it: QuoteNumber appears as Reference and holds
        /// the backorder number for backorder invoices, and TransactionClosed appears as Closed.
        /// </summary>
        public static bool LoadInvoice(frmRecordView f, string InvoiceNumber)
        {
            f.SetTitle("Invoice " + InvoiceNumber);
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                InvoiceHeader H = FDC.InvoiceHeaders.Where(x => x.InvoiceNumber == InvoiceNumber).FirstOrDefault();
                if (H == null) return false;
                f.AddField("Customer", H.CustomerNumber + " " + H.CustomerName);
                f.AddField("Date", H.InvoiceDate);
                f.AddField("Type", H.InvoiceType);
                f.AddField("Reference", H.QuoteNumber);
                f.AddField("User", H.InvoiceUser);
                f.AddField("Notes", H.Notes);
                f.AddField("Sub Total", H.SubTotal);
                f.AddField("VAT", H.VAT);
                f.AddField("Inclusive", H.Inclusive);
                f.AddField("Closed", H.TransactionClosed);
                // InvoiceLine has no Colour or Size columns, so this grid is narrower than the
                // purchase order one.
                f.AddGrid("Lines", FDC.InvoiceLines.Where(x => x.InvoiceNumber == InvoiceNumber).ToList(),
                    "PartNumber=Itemcode", "AliasItemcode=Alias", "Description", "Quantity=Qty", "UnitPrice=Unit Price", "Total");
                return true;
            }
        }

        /// <summary>
        /// Same pattern for a GRV: the header by GRVNumber with its OrderNumber shown as Order,
        /// then its GRVLine rows. Their quantity property is already called Qty, so that spec
        /// carries no rename.
        /// </summary>
        public static bool LoadGRV(frmRecordView f, string GRVNumber)
        {
            f.SetTitle("GRV " + GRVNumber);
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                GRVHeader H = FDC.GRVHeaders.Where(x => x.GRVNumber == GRVNumber).FirstOrDefault();
                if (H == null) return false;
                f.AddField("Order", H.OrderNumber);
                f.AddField("Supplier", H.SupplierNumber + " " + H.SupplierName);
                f.AddField("Delivery Date", H.DeliveryDate);
                f.AddField("Type", H.GRVType);
                f.AddField("Total", H.Total);
                f.AddGrid("Lines", FDC.GRVLines.Where(x => x.GRVNumber == GRVNumber).ToList(),
                    "PartNumber=Itemcode", "AliasItemcode=Alias", "Description", "Qty", "UnitPrice=Unit Price", "Total");
                return true;
            }
        }
    }
}
