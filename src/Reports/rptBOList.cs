/*
 * Lays out a one-line-per-backorder list in code. It borrows AddColumn from clsBackorders, so each
 * header caption lines up with its detail cell by call order. The rows come from bsData, and the
 * five filter parameters are declared with no values, for the caller to fill in before printing.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using static MelvinixPrinting.Classes.clsBackorders;

namespace DorroNia.Reports
{
    /// <summary>The backorder list that ctrlBOFilter prints: its rows come through bsData.</summary>
    public class rptBOList : XtraReport
    {
        /// <summary>
        /// The report binds to this BindingSource, so the caller sets bsData.DataSource to rows
        /// with the field names bound below.
        /// </summary>
        public BindingSource bsData = new BindingSource();

        public rptBOList()
        {
            DisplayName = "Backorder List";
            DataSource = bsData;
            // The parameters have no values here, only names and descriptions.
            Parameters.Add(new Parameter { Name = "DateOption", Description = "Date Option" });
            Parameters.Add(new Parameter { Name = "FilterOption", Description = "Filter Option" });
            Parameters.Add(new Parameter { Name = "StatusOption", Description = "Status" });
            Parameters.Add(new Parameter { Name = "DateFrom", Description = "Date From" });
            Parameters.Add(new Parameter { Name = "DateTo", Description = "Date To" });

            PageHeaderBand Header = new PageHeaderBand();
            DetailBand Detail = new DetailBand();
            AddColumn(Header, Detail, "Backorder", "BONumber", "{0}");
            AddColumn(Header, Detail, "Date", "BODate", "{0:yyyy-MM-dd}");
            AddColumn(Header, Detail, "Customer", "CustomerNumber", "{0}");
            AddColumn(Header, Detail, "Customer Name", "CustomerName", "{0}");
            AddColumn(Header, Detail, "User", "OrderUser", "{0}");
            AddColumn(Header, Detail, "Required", "RequiredDate", "{0:yyyy-MM-dd}");
            AddColumn(Header, Detail, "Inclusive", "Inclusive", "{0:N2}");
            // The flag columns use "{0}", so booleans print as True or False.
            AddColumn(Header, Detail, "Completed", "Completed", "{0}");
            AddColumn(Header, Detail, "Closed", "Closed", "{0}");
            AddColumn(Header, Detail, "Cancelled", "Cancelled", "{0}");
            Bands.Add(Header);
            Bands.Add(Detail);
        }
    }
}
