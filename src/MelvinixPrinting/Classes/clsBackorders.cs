/*
 * Builds the backorder report in code from the InventoryBackOrders header and its
 * InventoryBackOrderLines rows, and then prints it, previews it or mails it as HTML. BOReport is
 * the shared builder and opens its own data context. EMailBO first reads the customer's e-mail
 * address, the total and the company name in a separate context, and stops before any export when
 * there is no address. Mail settings come from App.config, but the pickup folder is rebuilt as an
 * absolute path under the program's folder.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Configuration;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using MelvinixDataLib;

namespace MelvinixPrinting.Classes
{
    /// <summary>The backorder document: printed, previewed or e-mailed to the customer.</summary>
    public static class clsBackorders
    {
        /// <summary>
        /// With Preview true the report opens in a preview window, otherwise it goes straight to
        /// the printer.
        /// </summary>
        public static void PrintBO(string BONumber, bool Preview)
        {
            ReportPrintTool printTool = new ReportPrintTool(BOReport(BONumber));
            if (Preview)
            {
                printTool.ShowPreview();
            }
            else
            {
                printTool.Print();
            }
        }

        public static void EMailBO(string BONumber)
        {
            string Email;
            string CustomerName;
            string CompanyName;
            double? Inclusive;
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // The backorder must exist, because BO is used on the next line without a check.
                InventoryBackOrder BO = FDC.InventoryBackOrders.Where(x => x.BONumber == BONumber).FirstOrDefault();
                Customer Cust = FDC.Customers.Where(x => x.CustomerNumber == BO.CustomerNumber).FirstOrDefault();
                // A missing customer, a null address and an address of only spaces all give "",
                // which stops the send below.
                Email = Cust == null ? "" : (Cust.Email ?? "").Trim();
                CustomerName = BO.CustomerName;
                Inclusive = BO.Inclusive;
                CompanyName = FDC.Parameters.Select(x => x.CompanyName).FirstOrDefault();
            }
            // This check comes before the export, so no file is written for a customer without an
            // address.
            if (Email == "")
            {
                XtraMessageBox.Show("The customer has no e-mail address.", "E-mail Backorder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The file name depends only on the backorder number, so sending again overwrites the
            // earlier file. For example, "1001" gives "Backorder 1001.html" in the temp folder.
            string FileName = Path.Combine(Path.GetTempPath(), "Backorder " + BONumber + ".html");
            // BOReport opens its own context, so the report is built from a fresh read of the
            // backorder.
            BOReport(BONumber).ExportToHtml(FileName);
            // The sender comes from the MailFrom app setting. Disposing the message also disposes
            // the attachment, which releases the temp file.
            using (MailMessage Mail = new MailMessage(ConfigurationManager.AppSettings["MailFrom"], Email))
            using (SmtpClient Client = new SmtpClient())
            {
                Mail.Subject = "Backorder " + BONumber;
                // Inclusive is nullable; a null total formats as nothing and gives " (total ).",
                // while 1234.5 gives "(total 1,234.50)" under an English culture.
                Mail.Body = "Dear " + CustomerName + "\r\n\r\nPlease find attached your backorder " + BONumber + string.Format(" (total {0:N2}).", Inclusive) + "\r\n\r\nKind Regards\r\n" + CompanyName;
                Mail.Attachments.Add(new Attachment(FileName));
                // Mono's mail client does not take the pickup folder from App.config, and the folder
                // there is relative to the program's folder while the client wants it absolute.
                SmtpSection Smtp = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
                // Only pickup-folder delivery is rewritten here; other delivery methods keep
                // whatever the client took from its configuration.
                if (Smtp.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                {
                    Client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                    // For a configured folder "Mail", this becomes that folder inside
                    // AppDomain.CurrentDomain.BaseDirectory. If the configured path is already
                    // absolute, Path.Combine returns it unchanged.
                    Client.PickupDirectoryLocation = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Smtp.SpecifiedPickupDirectory.PickupDirectoryLocation);
                    // CreateDirectory does nothing when the folder exists, and it means the first
                    // send does not fail on a missing folder.
                    Directory.CreateDirectory(Client.PickupDirectoryLocation);
                }
                Client.Send(Mail);
            }
            // The message appears only after Send returns; an exception from Send skips it.
            XtraMessageBox.Show("Backorder " + BONumber + " e-mailed to " + Email, "E-mail Backorder", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static XtraReport BOReport(string BONumber)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                // As in EMailBO, the backorder must exist, or BO.BONumber on the next lines
                // throws.
                InventoryBackOrder BO = FDC.InventoryBackOrders.Where(x => x.BONumber == BONumber).FirstOrDefault();
                XtraReport rpt = new XtraReport();
                rpt.DisplayName = "Backorder " + BO.BONumber;
                // ToList copies the lines into memory, because the report is rendered after this
                // context is disposed.
                rpt.DataSource = FDC.InventoryBackOrderLines.Where(x => x.BONumber == BONumber).ToList();

                // Blank parts and the value "NA" are left out. For example, "12 Main Rd", "NA",
                // "", null and "2001" give "12 Main Rd, 2001".
                string Address = string.Join(", ", new[] { BO.Address1, BO.Address2, BO.Address3, BO.Address4, BO.AddressCode }
                    .Where(x => !string.IsNullOrWhiteSpace(x) && x != "NA"));
                AddParameter(rpt, "BONumber", "Backorder Number", BO.BONumber);
                // The dates are formatted to text here, so the report parameter holds a string and
                // not a date.
                AddParameter(rpt, "BODate", "Date", string.Format("{0:yyyy-MM-dd}", BO.BODate));
                AddParameter(rpt, "Customer", "Customer", BO.CustomerNumber + " " + BO.CustomerName);
                AddParameter(rpt, "Address", "Address", Address);
                AddParameter(rpt, "RequiredDate", "Required Date", string.Format("{0:yyyy-MM-dd}", BO.RequiredDate));

                PageHeaderBand Header = new PageHeaderBand();
                DetailBand Detail = new DetailBand();
                AddColumn(Header, Detail, "Itemcode", "PartNumber", "{0}");
                AddColumn(Header, Detail, "Description", "Description", "{0}");
                AddColumn(Header, Detail, "Qty", "RequiredQty", "{0:N0}");
                // Only the caption depends on IsWholesale; the column binds to the same UnitPrice
                // field either way.
                AddColumn(Header, Detail, BO.IsWholesale ? "Exclusive Unit Price" : "Inclusive Unit Price", "UnitPrice", "{0:N2}");
                AddColumn(Header, Detail, "Discount %", "Discount", "{0:N2}");
                AddColumn(Header, Detail, "Total", "DiscountedTotal", "{0:N2}");

                // The footer shows the totals stored on the backorder header; they are not summed
                // from the lines.
                ReportFooterBand Footer = new ReportFooterBand();
                Footer.Controls.Add(new XRLabel { Text = string.Format("Sub Total: {0:N2}", BO.SubTotal) });
                Footer.Controls.Add(new XRLabel { Text = string.Format("Discount: {0:N2}", BO.Discount) });
                Footer.Controls.Add(new XRLabel { Text = string.Format("Exclusive: {0:N2}", BO.Exclusive) });
                Footer.Controls.Add(new XRLabel { Text = string.Format("VAT: {0:N2}", BO.VAT) });
                Footer.Controls.Add(new XRLabel { Text = string.Format("Inclusive: {0:N2}", BO.Inclusive) });

                rpt.Bands.Add(Header);
                rpt.Bands.Add(Detail);
                rpt.Bands.Add(Footer);
                return rpt;
            }
        }

        /// <summary>
        /// Each parameter holds a fixed value known when the report is built, under the given name.
        /// </summary>
        private static void AddParameter(XtraReport rpt, string Name, string Description, object Value)
        {
            rpt.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = Name, Description = Description, Value = Value });
        }

        /// <summary>
        /// Adds the caption to the header and a cell bound to Field to the detail band, so columns
        /// line up by the order of the calls. It is internal so that rptBOList can use it through
        /// using static.
        /// </summary>
        internal static void AddColumn(PageHeaderBand Header, DetailBand Detail, string Caption, string Field, string Format)
        {
            Header.Controls.Add(new XRLabel { Text = Caption });
            XRLabel Cell = new XRLabel();
            Cell.DataBindings.Add(new XRBinding(Field, Format));
            Detail.Controls.Add(Cell);
        }
    }
}
