using System.Linq;

namespace MelvinixDataLib
{
    /// <summary>
    /// The pool of document numbers. A number is the Parameter row's prefix and counter for its type
    /// (for example "BO1000"); it is reserved while a document is being made, then marked used or
    /// handed back.
    /// </summary>
    public static class NumberpoolDLLinq
    {
        public enum NumberType
        {
            BackOrder,
            PurchaseOrder,
            Invoice
        }

        /// <summary>
        /// Reserves the oldest free pool number of the type, drawing a new one when the pool has none,
        /// and returns it as "number,poolfield", for example "BO1000,1".
        /// </summary>
        public static string GetNextItemNumber(NumberType NT)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                string Type = NT.ToString();
                PoolNumber PN = FDC.PoolNumbers.Where(x => x.NumberType == Type && x.Used == false && x.Reserved == false)
                    .OrderBy(x => x.PoolField).FirstOrDefault();
                if (PN == null) PN = DrawNumber(FDC, NT);
                PN.Reserved = true;
                FDC.SubmitChanges();
                return PN.Number + "," + PN.PoolField;
            }
        }

        /// <summary>Adds the next number of the type to the pool and moves the Parameter counter on; the caller submits.</summary>
        internal static PoolNumber DrawNumber(MelvinixDataContext FDC, NumberType NT)
        {
            Parameter P = FDC.Parameters.First();
            string Number;
            switch (NT)
            {
                case NumberType.BackOrder:
                    Number = P.BOPrefix + P.BONumber;
                    P.BONumber++;
                    break;
                case NumberType.PurchaseOrder:
                    Number = P.POPrefix + P.PONumber;
                    P.PONumber++;
                    break;
                default:
                    Number = P.InvoicePrefix + P.InvoiceNumber;
                    P.InvoiceNumber++;
                    break;
            }
            PoolNumber PN = new PoolNumber { NumberType = NT.ToString(), Number = Number, Used = false, Reserved = false };
            FDC.PoolNumbers.InsertOnSubmit(PN);
            return PN;
        }
    }
}
