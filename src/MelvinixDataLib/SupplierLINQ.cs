/*
 * Projects Supplier rows into small classes that callers can use after the data context is gone.
 * The Select runs as SQL, so only the listed columns are fetched. Both methods copy the results
 * into memory before the using block disposes the context.
 */
using System.Collections.Generic;
using System.Linq;

namespace MelvinixDataLib
{
    public static class SupplierLINQ
    {
        /// <summary>
        /// A supplier number and name pair, as returned for the full supplier list.
        /// </summary>
        public class SuppNameList
        {
            public string SupplierNumber { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// A flat copy of the supplier's address, VAT, international and currency columns, with the
        /// Name column stored as SupplierName.
        /// </summary>
        public class SupplierHeaderInfo
        {
            public string SupplierNumber { get; set; }
            public string SupplierName { get; set; }
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string Address3 { get; set; }
            public string Address4 { get; set; }
            public string AddressCode { get; set; }
            public bool Vatable { get; set; }
            public bool IsInternational { get; set; }
            public string Currency { get; set; }
        }

        public static List<SuppNameList> GetSupplierListALL()
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // ToList runs the query while the context is still open; a deferred query returned
                // from here would run after disposal. All suppliers are returned, sorted by name.
                return FDC.Suppliers.OrderBy(x => x.Name)
                    .Select(x => new SuppNameList { SupplierNumber = x.SupplierNumber, Name = x.Name }).ToList();
            }
        }

        /// <summary>The supplier's details for a purchase order header; null when there is no such supplier.</summary>
        public static SupplierHeaderInfo GetSupplierHeaderInfo(string SupplierNumber)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // Matches on the exact supplier number and takes the first row, so an unknown
                // number gives null.
                return FDC.Suppliers.Where(x => x.SupplierNumber == SupplierNumber).Select(x => new SupplierHeaderInfo
                {
                    SupplierNumber = x.SupplierNumber,
                    SupplierName = x.Name,
                    Address1 = x.Address1,
                    Address2 = x.Address2,
                    Address3 = x.Address3,
                    Address4 = x.Address4,
                    AddressCode = x.AddressCode,
                    Vatable = x.Vatable,
                    IsInternational = x.IsInternational,
                    Currency = x.Currency
                }).FirstOrDefault();
            }
        }
    }
}
