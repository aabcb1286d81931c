/*
 * Drives the backorder list screen inside a shown main window, as a user would. The constructor
 * stores three backorders around the first day of the current month and a CLERK user, then shows
 * frmMain. Each test sets controls or clicks buttons, then calls Listed, which waits for the
 * background load to end and reads the backorder numbers from the screen's binding source. xUnit
 * builds a new instance for every test, so each test gets its own window and reruns these inserts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MelvinixCore;
using Xunit;

namespace DorroNia.Tests
{
    /// <summary>The backorder list (ctrlBOFilter) in the main window, as the program's start shows it.</summary>
    public class BOListTests : TestBase
    {
        private readonly frmMain Main = new frmMain();
        private readonly ctrlBOFilter Screen;
        /// <summary>
        /// The first day of the current month. B1 (its second day) and B3 (its third) fall inside
        /// this month, while B2, three days before it, falls in the previous month.
        /// </summary>
        private static readonly DateTime Month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        public BOListTests()
        {
            AddBO("B1", Month.AddDays(1), Lines: Line("ITEM1", 1));
            AddBO("B2", Month.AddDays(-3), User: "CLERK", Lines: Line("ITEM1", 1, Ordered: true));
            AddBO("B3", Month.AddDays(2), Cancelled: true, Closed: true, Lines: Line("ITEM1", 1));
            using (MelvinixDataLib.MelvinixDataContext FDC = new MelvinixDataLib.MelvinixDataContext())
            {
                // B2 is the only backorder added under CLERK, the name the user filter picks
                // later.
                FDC.Users.InsertOnSubmit(new MelvinixDataLib.User { Username = "CLERK", DefaultWarehouse = "001", Active = true });
                FDC.SubmitChanges();
            }
            Screen = Main.BOFilter;
            Main.Show();
            // DoEvents lets the messages queued while showing the window be handled before a test
            // touches the controls.
            Application.DoEvents();
        }

        private List<string> Listed()
        {
            // The load runs on bgwLoadReport, so this waits until that worker is idle and Process
            // is enabled. DoEvents then handles what the finished load queued, and the numbers are
            // sorted so no assertion depends on grid order.
            Pump(() => !Get<BackgroundWorker>(Screen, "bgwLoadReport").IsBusy && Get<SimpleButton>(Screen, "btnProcess").Enabled);
            Application.DoEvents();
            return Get<BindingSource>(Screen, "bsBOFilteredList").List.Cast<clsBackorders.BOFilteredList>().Select(x => x.BONumber).OrderBy(x => x).ToList();
        }

        [Fact]
        public void ListsByDateRangeOnEitherDateByStatusAndByUser()
        {
            Click(Screen, "btnProcess");
            // With the screen's starting filters, Process lists B1 and B3 but not B2, which is
            // dated last month.
            Assert.Equal(new[] { "B1", "B3" }, Listed());

            // B2's required date (14 days after its backorder date) falls in this month.
            Get<RadioGroup>(Screen, "rgDates").SelectedIndex = 1;
            Assert.Contains("B2", Listed());

            // With the date range off, rgOptions filters on status alone: index 1 keeps only B1
            // and index 6 only the cancelled B3. No Click follows these changes, so each change
            // must start a reload by itself.
            Get<CheckEdit>(Screen, "chkByDate").Checked = false;
            Get<RadioGroup>(Screen, "rgOptions").SelectedIndex = 1;
            Assert.Equal(new[] { "B1" }, Listed());
            Get<RadioGroup>(Screen, "rgOptions").SelectedIndex = 6;
            Assert.Equal(new[] { "B3" }, Listed());

            Get<RadioGroup>(Screen, "rgOptions").SelectedIndex = 0;
            // This waits for the reload started by index 0 to finish before the user filter is
            // changed.
            Listed();
            // chkByDate is still off, so B2's last-month date does not keep it out of the user
            // filter's result.
            Get<CheckEdit>(Screen, "chkSBSalesPAll").Checked = false;
            Get<LookUpEdit>(Screen, "luUserList").EditValue = "CLERK";
            Click(Screen, "btnProcess");
            Assert.Equal(new[] { "B2" }, Listed());

            // A list that fails to load (here a backorder with no required date) says so.
            AddBO("B4", Month, Lines: Line("ITEM1", 1));
            using (MelvinixDataLib.MelvinixDataContext FDC = new MelvinixDataLib.MelvinixDataContext())
            {
                FDC.InventoryBackOrders.Single(x => x.BONumber == "B4").RequiredDate = null;
                FDC.SubmitChanges();
            }
            Get<CheckEdit>(Screen, "chkSBSalesPAll").Checked = true;
            Click(Screen, "btnProcess");
            // The list is empty, rather than just lacking B4, so the whole load failed, and
            // Messages must hold exactly one entry.
            Assert.Empty(Listed());
            Assert.Single(Messages);
        }

        [Fact]
        public void PrintShowsTheFilteredListWithItsParameters()
        {
            Get<RadioGroup>(Screen, "rgOptions").SelectedIndex = 6;
            Listed();
            Click(Screen, "btnPrint");

            Form Preview = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Preview - Backorder List");
            string Header = Preview.Controls["lblHeader"].Text;
            Assert.Contains("Cancelled", Header);
            Assert.Contains("BO Date", Header);
            // The header must end the range on this month's last day (the first of next month less
            // one day) in short date form.
            Assert.Contains(Month.AddMonths(1).AddDays(-1).ToString("d"), Header);
            DataGridView Rows = (DataGridView)Preview.Controls["grdRows"];
            Assert.Equal("B3", Rows.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
        }

        [Fact]
        public void OpensTheBackorderAndTheCustomerOfARow()
        {
            Click(Screen, "btnProcess");
            Listed();
            GridView View = Get<GridView>(Screen, "gvBOList");
            // The grid's row order is not fixed, so B1's row is looked up among the two listed
            // rows, B1 and B3.
            int Row = Enumerable.Range(0, 2).Single(r => (string)View.GetRowCellValue(r, "BONumber") == "B1");

            View.PressButton(Row, Get<GridColumn>(Screen, "colBONumber"));
            frmBackorder BO = Application.OpenForms.OfType<frmBackorder>().Single();
            Assert.Equal("B1", Get<TextEdit>(BO, "textEdit11").Text);

            View.PressButton(Row, Get<GridColumn>(Screen, "colCustomerName"));
            frmViewProfile Profile = Application.OpenForms.OfType<frmViewProfile>().Single();
            Assert.Equal("C001", Profile.CustNumber);
            Assert.Contains("Smith", string.Join(" ", Profile.Values.Values.Select(v => v.Text)));
        }
    }
}
