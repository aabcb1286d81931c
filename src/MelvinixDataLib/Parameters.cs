/*
 * Reads the company name from the first Parameters row, or null when the table is empty.
 */
using System.Linq;

namespace MelvinixDataLib
{
    public static class Parameters
    {
        public static string GetCompanyName()
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                return FDC.Parameters.Select(x => x.CompanyName).FirstOrDefault();
            }
        }
    }
}
