/*
 * Reads one customer's cell number by CustomerNumber in its own short-lived data context. It gives
 * an empty string both when no customer matches and when Cell is null.
 */
using System.Linq;

namespace MelvinixDataLib
{
    public static class CustomerCommDL
    {
        /// <summary>The customer's cell number; "" when there is none.</summary>
        public static string GetCustCell(string CustomerNumber)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                return FDC.Customers.Where(x => x.CustomerNumber == CustomerNumber).Select(x => x.Cell).FirstOrDefault() ?? "";
            }
        }
    }
}
