/*
 * Looks up single values for an item, a supplier or the program settings, for the other parts of
 * the program to use. Each method opens its own data context, runs one query, and disposes the
 * context before it returns. A missing row gives null, "", "0", 0 or false, depending on the
 * method. GetItemTAXPercentage reads only the tax code from the database and looks up its rate in
 * the list the caller passes in.
 */
using System.Collections.Generic;
using System.Linq;
using MelvinixAccount.Classes.TaxTypes;

namespace MelvinixDataLib
{
    public static class InventoryDLLINQ
    {
        public static bool IsBranchesEnabled()
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // Only the first Parameters row is read, and with no ordering. An empty table
                // gives false.
                return FDC.Parameters.Select(x => x.BranchesEnabled).FirstOrDefault();
            }
        }

        public static string GetItemWarehouse(string Itemcode)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // Returns null when no inventory row has this item code.
                return FDC.Inventories.Where(x => x.ItemCode == Itemcode).Select(x => x.Warehouse).FirstOrDefault();
            }
        }

        public static string GetItemCodeType(string Itemcode)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // Returns null when the item code is not found.
                return FDC.Inventories.Where(x => x.ItemCode == Itemcode).Select(x => x.ItemType).FirstOrDefault();
            }
        }

        /// <summary>The supplier's name, or "" when there is no such supplier.</summary>
        public static string GetSupplierName(string SupplierNumber)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                return FDC.Suppliers.Where(x => x.SupplierNumber == SupplierNumber).Select(x => x.Name).FirstOrDefault() ?? "";
            }
        }

        /// <summary>The item's supplier number, or "0" when the item has none.</summary>
        public static string GetItemSupplier(string Itemcode)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                string Supp = FDC.Inventories.Where(x => x.ItemCode == Itemcode).Select(x => x.SupplierNumber).FirstOrDefault();
                // Both a null and an empty supplier number become "0", as does a missing item.
                return string.IsNullOrEmpty(Supp) ? "0" : Supp;
            }
        }

        public static double GetLastReceivedCostInventory(string Itemcode)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // LastReceivedCost is nullable, so a missing item and a stored null both give 0.
                return FDC.Inventories.Where(x => x.ItemCode == Itemcode).Select(x => x.LastReceivedCost).FirstOrDefault() ?? 0;
            }
        }

        /// <summary>The percentage of the item's tax type in the given list; 0 when the item or its type is not found.</summary>
        public static decimal GetItemTAXPercentage(string Itemcode, List<TaxType> TaxTypes)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                string TaxCode = FDC.Inventories.Where(x => x.ItemCode == Itemcode).Select(x => x.TaxType).FirstOrDefault();
                // The rate is looked up in the caller's list in memory, not in the database, so a
                // rate missing from that list gives 0m.
                return TaxTypes.Where(x => x.TaxCode == TaxCode).Select(x => x.Percentage).FirstOrDefault();
            }
        }
    }
}
