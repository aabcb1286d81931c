/*
 * Lets a user filter backorders by date range, date kind, status and creator, then loads the
 * matching rows on a background worker into a grid from which a backorder or customer can be
 * opened or the list printed. Load sets up branch visibility, embeds the date picker and fills the
 * user lookup by role. Each radio group handler stores its choice in a field and calls LoadBO,
 * which copies control values into fields on the UI thread before starting the worker. The worker
 * reads only those fields and replaces BOList, which the completion handler binds to the grid.
 * Printing reuses BOList and the stored options, so it reflects the last load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorroNia.Reports;
using MelvinixCore;
using MelvinixCore.Classes;
using MelvinixDataLib;

namespace DorroNia
{
    public partial class ctrlBOFilter : XtraUserControl
    {
        /// <summary>
        /// Date-range picker hosted inside pnlDTP; its DateFrom and DateTo are read again on every
        /// load.
        /// </summary>
        private ctrDTPicker DTP = new ctrDTPicker();
        private List<LookupLists.BranchList> Branches = new List<LookupLists.BranchList>();
        private List<MelvinixReports.clsReports.UserList> UsersList = new List<MelvinixReports.clsReports.UserList>();
        private DateTime DateFrom;
        private DateTime DateTo;
        private bool ByBranch = false;
        public string DefaultBranchCode;
        /// <summary>
        /// Empty until Load finds branches enabled, then holds only the user's default branch code.
        /// </summary>
        private string[] SelectedBranches = new string[0];
        public bool IsByDate = true;
        /// <summary>
        /// These three options start at the values each handler assigns for index 0 of its radio
        /// group.
        /// </summary>
        private clsBackorders.DateOption DateO = clsBackorders.DateOption.BODate;
        private clsBackorders.BOFilterOption BOFO = clsBackorders.BOFilterOption.BOrder;
        private clsBackorders.StatusOption SO = clsBackorders.StatusOption.All;
        /// <summary>
        /// Replaced whole on each load by the worker thread; read afterwards by the completion
        /// handler and by printing.
        /// </summary>
        List<clsBackorders.BOFilteredList> BOList = new List<clsBackorders.BOFilteredList>();
        private bool ByDate = true;
        /// <summary>
        /// Grid row handle of the last clicked or focused row; it is 0 until any row event fires.
        /// </summary>
        private int SelectedRow;
        private string DefaultWarehouse = "*";
        /// <summary>
        /// True when the "All" check box is unchecked, meaning results are limited to
        /// SelectedSalesperson.
        /// </summary>
        private bool ByUser = false;
        private string SelectedSalesperson = "";

        public ctrlBOFilter()
        {
            InitializeComponent();
        }

        private void ctrlBOFilter_Load(object sender, EventArgs e)
        {
            // Branch controls and their group box are shown only when branches are enabled, and
            // the user's default branch is preselected.
            if (InventoryDLLINQ.IsBranchesEnabled())
            {
                // load up branch list

                // show branch option
                ByBranch = true;
                lblBranch.Visible = true;
                cmbBranch.Visible = true;

                Branches = LookupLists.GetBranchList();
                bsBranchCodes.DataSource = Branches;

                // default selection                
                DefaultBranchCode = LookupLists.GetUserDefaultBranchCode();
                SelectedBranches = new string[1];
                SelectedBranches[0] = DefaultBranchCode;
                cmbBranch.SetEditValue(DefaultBranchCode);

                grpBranchFilter.Visible = true;
               
            }
            else
            {
                ByBranch = false;
                lblBranch.Visible = false;
                cmbBranch.Visible = false;

                grpBranchFilter.Visible = false;
            }

            if (IsByDate)
            {
                for (int i = 0; i < pnlDTP.Controls.Count; i++)
                {
                    pnlDTP.Controls.RemoveAt(i);
                }
                // The picker fills the panel, and its starting range seeds DateFrom and DateTo
                // before any load runs.
                DTP.Dock = DockStyle.Fill;
                this.pnlDTP.Controls.Add(DTP);

                DateFrom = DTP.DateFrom;
                DateTo = DTP.DateTo;
            }

            // user list filter
            if (melvinix.PubClass.IsSupervisor && !melvinix.PubClass.IsMaster)
            {
                // Supervisors who are not master get the users of their default warehouse; masters
                // get the full list; anyone else leaves the lookup with neither list bound.
                UsersList = MelvinixReports.clsReports.GetUserListBydefaultWarehouse(true, false, melvinix.PubClass.PMyDefaultWH);
                bsUserList.DataSource = UsersList;
                luUserList.Visible = true;
            }
            else if (melvinix.PubClass.IsMaster)
            {
                luUserList.Visible = true;
                UsersList = MelvinixReports.clsReports.GetUserList(true, false);
                bsUserList.DataSource = UsersList;
            }

        }

        /// <summary>
        /// Index 0 selects the backorder date, and index 1 selects the required date; any other
        /// index keeps the previous choice, and a reload is requested in every case.
        /// </summary>
        private void rgDates_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup rg = sender as RadioGroup;
            if (rg != null)
            {
                switch (rg.SelectedIndex)
                {
                    case 0: // Backorder Date
                            DateO = clsBackorders.DateOption.BODate;
                        break;
                    case 1:  // Required Date
                        DateO = clsBackorders.DateOption.ReqDate;
                        break;
                    default:
                        break;
                }

            }
            LoadBO();
        }

        /// <summary>
        /// Besides the filter option, this switches the visible tab to match, index 1 being the
        /// "Backorder Items" page.
        /// </summary>
        private void rgBOOrBOItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup rg = sender as RadioGroup;
            if (rg != null)
            {
                switch (rg.SelectedIndex)
                {
                    case 0:  // Backorders
                        BOFO = clsBackorders.BOFilterOption.BOrder;
                        xtbBO.SelectedTabPageIndex = 0;
                        break;
                    case 1:  // Backorder Items
                        BOFO =  clsBackorders.BOFilterOption.BorderItems;
                        xtbBO.SelectedTabPageIndex = 1;
                        break;
                    default:
                        break;
                }

            }
            LoadBO();
        }

        /// <summary>
        /// Indices 0 to 6 map in order to the seven status items of rgOptions; any other index
        /// keeps the previous status.
        /// </summary>
        private void rgOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup rg = sender as RadioGroup;
            if (rg != null)
            {
                switch (rg.SelectedIndex)
                {
                    case 0:  // All
                        SO = clsBackorders.StatusOption.All;
                        break;
                    case 1:  // Not Ordered
                        SO =  clsBackorders.StatusOption.NotOrdered;
                        break;
                    case 2:  // Not Received
                        SO = clsBackorders.StatusOption.NotReceived;
                        break;
                    case 3:  // Not Invoiced
                        SO = clsBackorders.StatusOption.NotInvoiced;
                        break;
                    case 4:  // Completed
                        SO = clsBackorders.StatusOption.Completed;
                        break;
                    case 5:  // Closed
                        SO = clsBackorders.StatusOption.Closed;
                        break;
                    case 6:  // Cancelled
                        SO = clsBackorders.StatusOption.Cancelled;
                        break;
                    default:
                        break;
                }

            }
            LoadBO();
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            LoadBO();
        }
        /// <summary>
        /// While the worker is busy the request is dropped, not queued; an option changed meanwhile
        /// stays stored and only takes effect on the next load.
        /// </summary>
        private void LoadBO()
        {
            if (!bgwLoadReport.IsBusy)
            {
                // Checked "All" means no user filter, so ByUser is its inverse.
                ByUser = chkSBSalesPAll.Checked ? false : true;
                // The lookup's displayed text is used, not its EditValue.
                SelectedSalesperson = luUserList.Text;

                ByDate = chkByDate.Checked;
                DateFrom = DTP.DateFrom;
                DateTo = DTP.DateTo;
                // The button stays disabled and the progress panel visible until
                // RunWorkerCompleted reverses both.
                btnProcess.Enabled = false;
                pgpProcessing.Visible = true;
                bgwLoadReport.RunWorkerAsync();
            }
        }

        private void bgwLoadReport_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = ProcessList(worker, e);
        }

        /// <summary>
        /// Always returns 0; cancellation is checked only once, before the query, and a rethrown
        /// exception reaches RunWorkerCompleted through e.Error.
        /// </summary>
        private long ProcessList(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long result = 0;
            if (worker.CancellationPending)
                // Pending cancellation
                e.Cancel = true;
            else
                try
                {
                    // If GetBOList throws, this empty list is what remains in BOList for the
                    // completion handler to bind.
                    BOList = new List<clsBackorders.BOFilteredList>();
                    BOList = clsBackorders.GetBOList(DateFrom,DateTo,ByDate,SO,BOFO,DateO,ByUser,SelectedSalesperson);
                }
                catch (Exception)
                {
                    throw;
                }

            return result;
        }

        /// <summary>
        /// Runs on the UI thread. It re-enables the button and rebinds the grid whether the load
        /// succeeded or failed; on failure the error is shown and the grid shows an empty list.
        /// </summary>
        private void bgwLoadReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnProcess.Enabled = true;
            pgpProcessing.Visible = false;
            if (e.Error != null)
                XtraMessageBox.Show((e.Error.InnerException ?? e.Error).Message, "Backorders", MessageBoxButtons.OK, MessageBoxIcon.Error);

            bsBOFilteredList.DataSource = BOList;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The row comes from SelectedRow rather than from the clicked button, and the backorder
        /// opens in a non-modal form in view mode.
        /// </summary>
        private void bbtnViewBO_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            object BoNumberObj = gvBOList.GetRowCellValue(SelectedRow, "BONumber");

            frmBackorder frm = new frmBackorder();
            frm.BONumber = BoNumberObj.ToString();
            frm.IsFromCust = false;
            frm.IsNewBO = false;
            frm.Show();
        }

        private void gvBOList_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvBOList_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        /// <summary>
        /// Like the backorder button, this reads CustomerNumber from SelectedRow and opens a
        /// non-modal customer profile.
        /// </summary>
        private void bbtnViewCust_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            object CustNumberObj = gvBOList.GetRowCellValue(SelectedRow, "CustomerNumber");

            frmViewProfile frm = new frmViewProfile();
            frm.IsCustomer = true;
            frm.CustNumber = CustNumberObj.ToString();
            frm.Show();
        }

        private void gvBOList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            rptBOList rpt = new rptBOList();
            // The report prints the last loaded BOList, not a fresh query.
            rpt.bsData.DataSource = BOList;

            // parameters
            rpt.Parameters["DateOption"].Value = MelvinixDataLib.General.SplitStringAtCaps(DateO.ToString());
            // Option captions come from the stored enum fields, which a radio change may have
            // updated after the last completed load.
            rpt.Parameters["FilterOption"].Value = MelvinixDataLib.General.SplitStringAtCaps(BOFO.ToString());
            rpt.Parameters["StatusOption"].Value = MelvinixDataLib.General.SplitStringAtCaps(SO.ToString());

            // For an undated search with rows, the start shown is the BODate of the first row in
            // list order; with no rows it falls back to DateFrom.
            if (!ByDate && BOList.Count > 0) // all dates
            {
                rpt.Parameters["DateFrom"].Value = BOList[0].BODate;
            }
            else
            {
                rpt.Parameters["DateFrom"].Value = DateFrom;
            }
            // The end date printed is one day before DTP's DateTo; for example, a DateTo at
            // midnight on the 15th prints as the 14th.
            rpt.Parameters["DateTo"].Value = DateTo.AddDays(-1d);

            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(rpt);
            printTool.ShowPreview();
        }

        /// <summary>
        /// Keeps SelectedSalesperson current between loads, though LoadBO rereads the lookup text
        /// anyway.
        /// </summary>
        private void luUserList_EditValueChanged(object sender, EventArgs e)
        {
            SelectedSalesperson = luUserList.Text;
        }
    }
}
