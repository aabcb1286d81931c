using System.Linq;

namespace MelvinixDataLib
{
    public static class InventoryDL
    {
        /// <summary>Adds ("+") or takes ("-") the quantity on the item's on-order quantity in the warehouse; the warehouse row is made when missing.</summary>
        public static void UpdateInventoryWarehouseOOQty(string Itemcode, double Qty, string Warehouse, string Sign)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                InventoryWarehouse IW = FDC.InventoryWarehouses.Where(x => x.ItemCode == Itemcode && x.Warehouse == Warehouse).FirstOrDefault();
                if (IW == null)
                {
                    IW = new InventoryWarehouse { ItemCode = Itemcode, Warehouse = Warehouse, OnHandQty = 0, OnOrderQty = 0 };
                    FDC.InventoryWarehouses.InsertOnSubmit(IW);
                }
                IW.OnOrderQty = (IW.OnOrderQty ?? 0) + (Sign == "-" ? -Qty : Qty);
                FDC.SubmitChanges();
            }
        }

        /// <summary>Sets the item's on-order quantity to the sum of its warehouses' on-order quantities.</summary>
        public static void UpdateInventoryOOQtyFromWarehouse(string Itemcode)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                Inventory Inv = FDC.Inventories.Where(x => x.ItemCode == Itemcode).FirstOrDefault();
                if (Inv != null)
                {
                    Inv.OnOrderQty = FDC.InventoryWarehouses.Where(x => x.ItemCode == Itemcode).Sum(x => x.OnOrderQty) ?? 0;
                    FDC.SubmitChanges();
                }
            }
        }
    }
}
