using System.Linq;

namespace MelvinixDataLib
{
    public static class Customers
    {
        /// <summary>The customer with this number; null when not found.</summary>
        public static Customer GetCustomer(string CustomerNumber)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                return FDC.Customers.Where(x => x.CustomerNumber == CustomerNumber).FirstOrDefault();
            }
        }

        /// <summary>The customer with this ID; null when not found.</summary>
        public static Customer GetCustomerByID(int ID)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                return FDC.Customers.Where(x => x.ID == ID).FirstOrDefault();
            }
        }
    }
}
