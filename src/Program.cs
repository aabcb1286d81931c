/*
 * Loads the session for the user named in the UserName app setting before the main form opens.
 * SignIn copies that user's ids, warehouse, rights and invoice limits, and the full tax type list,
 * into the static PubClass values that the rest of the program reads.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using MelvinixDataLib;
using melvinix;

namespace DorroNia
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SignIn(ConfigurationManager.AppSettings["UserName"]);
            Application.Run(new frmMain());
        }

        /// <summary>Fills the session values of PubClass from the user's row, rights and the tax types.</summary>
        public static void SignIn(string UserName)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // First throws when no user has this name, so startup stops before frmMain is
                // created.
                User U = FDC.Users.Where(x => x.Username == UserName).First();
                PubClass.PUserID = U.ID;
                PubClass.PUserName = U.Username;
                PubClass.PMyDefaultWH = U.DefaultWarehouse;
                PubClass.IsSupervisor = U.IsSupervisor;
                PubClass.IsMaster = U.IsMaster;
                PubClass.InvoiceMax = U.InvoiceMax;
                PubClass.InvoicePriceOverride = U.InvoicePriceOverride;
                PubClass.InvoiceDiscount = U.InvoiceDiscount;
                PubClass.PurchaseOrderNew = U.PurchaseOrderNew;
                // The tax types are read once per sign-in. Lists like this are what
                // GetItemTAXPercentage looks tax codes up in.
                PubClass.MyTaxTypes = FDC.TaxTypes.ToList();
            }
        }
    }
}
