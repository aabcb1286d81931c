using System.Linq;
using MelvinixDataLib;

namespace MelvinixCore
{
    /// <summary>Keeps the pool of document numbers (see NumberpoolDLLinq) stocked, and marks its numbers used or hands them back.</summary>
    public static class NumberPool
    {
        // The three enums name the same types in the same order as NumberpoolDLLinq.NumberType.
        public enum PrefixField
        {
            BackOrder,
            PurchaseOrder,
            Invoice
        }

        public enum NumberField
        {
            BackOrder,
            PurchaseOrder,
            Invoice
        }

        public enum NumberType
        {
            BackOrder,
            PurchaseOrder,
            Invoice
        }

        /// <summary>Makes sure a free number of the type is in the pool, drawing one from the Parameter row's prefix and counter when there is none.</summary>
        public static void CheckPool(PrefixField PF, NumberField NF, NumberType NT)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                string Type = NT.ToString();
                if (!FDC.PoolNumbers.Any(x => x.NumberType == Type && x.Used == false && x.Reserved == false))
                {
                    NumberpoolDLLinq.DrawNumber(FDC, (NumberpoolDLLinq.NumberType)NT);
                    FDC.SubmitChanges();
                }
            }
        }

        /// <summary>Reserves a free number of the type and returns "number,poolfield". The data context argument is not used (callers pass null).</summary>
        public static string GetNextItemNumber(NumberType NT, MelvinixDataContext db)
        {
            return NumberpoolDLLinq.GetNextItemNumber((NumberpoolDLLinq.NumberType)NT);
        }

        public static void SetAsUsedPoolNumber(int PoolField, NumberType NT)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                string Type = NT.ToString();
                PoolNumber PN = FDC.PoolNumbers.Where(x => x.PoolField == PoolField && x.NumberType == Type).FirstOrDefault();
                if (PN != null)
                {
                    PN.Used = true;
                    FDC.SubmitChanges();
                }
            }
        }

        /// <summary>Hands a reserved number back: it is free again and the next GetNextItemNumber of the type returns it.</summary>
        public static void CancelPoolNumber(string Number, int PoolField, NumberType NT)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                string Type = NT.ToString();
                PoolNumber PN = FDC.PoolNumbers.Where(x => x.PoolField == PoolField && x.Number == Number && x.NumberType == Type).FirstOrDefault();
                if (PN != null)
                {
                    PN.Reserved = false;
                    PN.Used = false;
                    FDC.SubmitChanges();
                }
            }
        }
    }
}
