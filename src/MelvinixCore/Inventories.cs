/*
 * Reads colour and size aliases of inventory items into the small InventoryAliasList shape. It
 * fetches either a single alias by its own code or all aliases of one item sorted by alias code,
 * each call in its own short-lived data context.
 */
using System.Collections.Generic;
using System.Linq;
using MelvinixDataLib;

namespace MelvinixCore
{
    public static class Inventories
    {
        public class InventoryAliasList
        {
            public string Alias { get; set; }
            public string Colour { get; set; }
            public string Size { get; set; }
        }

        /// <summary>The alias with this code; null when not found.</summary>
        public static InventoryAliasList GetAlias(string AliasCode)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                return FDC.InventoryAliases.Where(x => x.Alias == AliasCode)
                    .Select(x => new InventoryAliasList { Alias = x.Alias, Colour = x.Colour, Size = x.Size }).FirstOrDefault();
            }
        }

        /// <summary>The aliases (colour and size variants) of an item.</summary>
        public static List<InventoryAliasList> GetItemAliases(string ItemCode)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // Returns an empty list, not null, when the item has no aliases. frmSelectAliases
                // maps checklist positions back through this list, so its order is the order the
                // user sees.
                return FDC.InventoryAliases.Where(x => x.ItemCode == ItemCode).OrderBy(x => x.Alias)
                    .Select(x => new InventoryAliasList { Alias = x.Alias, Colour = x.Colour, Size = x.Size }).ToList();
            }
        }
    }
}
