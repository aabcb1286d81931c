using System.Collections.Generic;
using MelvinixAccount.Classes.TaxTypes;

namespace melvinix
{
    /// <summary>The signed-in user's session values; the program's start fills them.</summary>
    public static class PubClass
    {
        public static int PUserID;
        public static string PUserName;
        public static string PMyDefaultWH;
        public static bool IsSupervisor;
        public static bool IsMaster;
        public static List<TaxType> MyTaxTypes;
        public static double InvoiceMax;
        public static bool InvoicePriceOverride;
        public static bool InvoiceDiscount;
        public static bool PurchaseOrderNew;
        // Set by the customer picker (the chosen customer's ID) and by the invoice form (true when it closed an invoice).
        public static int CUSTId;
        public static bool InvoiceClosed;
    }
}
