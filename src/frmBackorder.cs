/*
 * Edits one backorder, a header with its lines, in a form whose header and line binding sources
 * feed the bound editors and the line grid. On load it either builds a new header from a number
 * taken from the number pool (NewBO) or loads a stored one through a fresh data context
 * (ExistingBO). For a new order, items scanned in the hosted scan-line control arrive through
 * AddNewLine, which merges them into existing lines or appends new ones, and CalcTotals then
 * writes the header totals. Save, close, cancel, analyse and several line buttons submit through
 * the shared context FDB or open other forms, then call ExistingBO. ExistingBO reloads the order
 * and runs SetUpGrid, SetStatus and ButtonSetup in turn, and these read the shared fields BOH,
 * BOLines, IsNewBO and IsSaved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MelvinixCore.Classes;
using MelvinixCore.UserControls;
using static MelvinixDataLib.SupplierLINQ;
using static MelvinixDataLib.InventoryDLLINQ;
using MelvinixAccount.Classes.TaxTypes;
using melvinix;
using MelvinixCore;
using MelvinixDataLib;
using DevExpress.XtraEditors;
using MelvinixSMS.Classes;
using System.Drawing;
using static MelvinixCore.Inventories;

namespace DorroNia
{
    public partial class frmBackorder : DevExpress.XtraEditors.XtraForm
    {
        #region Variables and Objects

        /// <summary>
        /// Set by the caller before the form loads. Only NewBO reads it, and only when IsFromCust
        /// is true, to fetch the customer for a new order.
        /// </summary>
        public string CustomerNumber;
        /// <summary>
        /// For an existing order the caller sets this to the number to load. For a new order
        /// GetBONumber overwrites it with the pool number, which Close later hands back and
        /// btnAnalize passes to the analysis.
        /// </summary>
        public string BONumber;
        /// <summary>
        /// Handle of the last focused or clicked grid row. CalculateLineTotals and the PO, GRV,
        /// invoice and item buttons read cell values through this handle instead of through their
        /// event arguments, so the three grid handlers below must keep it current.
        /// </summary>
        private int SelectedRow;


        /// <summary>
        /// The header being edited. NewBO takes it from the binding source's new item, and
        /// ExistingBO takes it from the FDB query. Save, close and cancel re-read it from
        /// bsInventoryBackOrder.Current.
        /// </summary>
        InventoryBackOrder BOH = new InventoryBackOrder();
        /// <summary>
        /// Snapshot of a loaded order's lines, taken in ExistingBO. ButtonSetup and the three Check
        /// methods scan this list, not the grid. Until an order has been loaded it is empty.
        /// </summary>
        List<InventoryBackOrderLine> BOLines = new List<InventoryBackOrderLine>();
        /// <summary>
        /// The line that AddNewLine or AddAliasLines is currently filling in or incrementing.
        /// </summary>
        InventoryBackOrderLine BOLine = new InventoryBackOrderLine();
        /// <summary>
        /// Headers and lines queried through this context are tracked by it, so SubmitChanges on
        /// the same instance writes their edits. Load, NewBO and every ExistingBO call replace it,
        /// so nothing pending on the old context carries over a reload.
        /// </summary>
        MelvinixDataContext FDB = new MelvinixDataContext();

        /// <summary>
        /// Customer last fetched by NewBO or by the customer search; its wholesale and VAT flags
        /// are copied to the header.
        /// </summary>
        private Customer ThisCust = new Customer();
        /// <summary>
        /// Scan-line control hosted in pnlScanLine. The constructor listens for its text box being
        /// disabled, which is how the control signals that a scanned line is ready.
        /// </summary>
        ctrlItemScanLine ISL = new ctrlItemScanLine();
        ItemScannedLine ISCLine = new ItemScannedLine();

        /// <summary>
        /// Tax types passed to GetItemTAXPercentage for every line calculation; filled on load
        /// before any line can be added.
        /// </summary>
        List<TaxType> TaxTypeList = new List<TaxType>();
        /// <summary>
        /// Supplier list behind the grid's supplier lookup, which shows Name and stores
        /// SupplierNumber.
        /// </summary>
        List<SuppNameList> SupList = new List<SuppNameList>();

        /// <summary>
        /// Aliases chosen in the alias dialog during the last AddAliasLines call.
        /// </summary>
        List<InventoryAliasList> InvAliases = new List<InventoryAliasList>();

        /// <summary>
        /// When true, NewBO fills the header from CustomerNumber, and Load then shows the scan line
        /// at once without a customer search.
        /// </summary>
        public bool IsFromCust = false;
        /// <summary>
        /// Selects NewBO or ExistingBO on load. Most of the visibility rules in ButtonSetup and the
        /// OPEN state in SetStatus depend on it. The first successful save clears it.
        /// </summary>
        public bool IsNewBO = false;
        public string InvoiceNumber = "";
        /// <summary>
        /// Copied into a new header's Notes by NewBO.
        /// </summary>
        public string Notes = "";
        public string DefaultWarehouse = "";
        /// <summary>
        /// Mirrors BOH.IsWholesale. It is passed to the scan line and picks the price column
        /// captions on load.
        /// </summary>
        public bool IsWholesale = false;
        /// <summary>
        /// Second part of the pool entry that GetBONumber reads. Close passes it back to cancel the
        /// number, and the first save marks it used.
        /// </summary>
        public int PoolField = 0;
        /// <summary>
        /// False until the first submit succeeds or ExistingBO finds the order. It decides whether
        /// Close offers to discard the order, whether the customer button picks or views a
        /// customer, and whether Save is shown.
        /// </summary>
        public bool IsSaved = false;
        /// <summary>
        /// Copy of BOH.Closed taken by ExistingBO; SetStatus reads it to show CLOSED.
        /// </summary>
        public bool TransClosed = false;
        BOStatus BOSt = BOStatus.Open;
        /// <summary>
        /// State shown in lblOpen. SetStatus checks the states in this order: Cancelled first, then
        /// Closed, then Open for a new order, otherwise Saved.
        /// </summary>
        enum BOStatus
        {
            Open,
            Saved,
            Closed,
            Cancelled
        }
        /// <summary>
        /// Set only by NewBO, when the customer was supplied by the caller; Load shows the scan
        /// line only in that case.
        /// </summary>
        bool CustomerLoaded = false;
        /// <summary>
        /// True while AddNewLine edits line properties, so that CurrencyManager_ItemChanged does
        /// not rerun CalcTotals for every property change. AddNewLine runs CalcTotals once when it
        /// finishes.
        /// </summary>
        bool IsAddingLine = false;
        /// <summary>
        /// Gates the per-line delete button. ButtonSetup leaves it true only for a new order.
        /// </summary>
        bool AllowDeleted = false;
        /// <summary>
        /// Results of ButtonSetup's scans of BOLines; they drive the status check boxes and Place
        /// Order.
        /// </summary>
        bool NotAllOrdersPlaced = true;
        bool NotAllItemsOrdered = true;
        /// <summary>
        /// Loaded from PubClass.InvoiceMax on load. CellValueChanged lowers any larger discount to
        /// this value, so with a maximum of 15 an entry of 20 becomes 15.
        /// </summary>
        public double iInvoiceMax; //Percentage Max Allowed Discount
        public bool ClosedByButon = false;
        #endregion Variables and Objects

        #region Load form
        public frmBackorder()
        {
            InitializeComponent();
            // The scan line disables its text box once it has built a line;
            // txtScanLine_EnabledChanged picks the line up from there.
            ISL.txtScanLine.EnabledChanged += new EventHandler(txtScanLine_EnabledChanged);
            // Item changes raised by the line source's currency manager are how cell edits on a
            // new order reach CalcTotals.
            bsInventoryBackOrderLine.CurrencyManager.ItemChanged += new ItemChangedEventHandler(CurrencyManager_ItemChanged);
        }


        /// <summary>
        /// The supplier list is bound before an order is shown so the supplier column can display
        /// names. Tax types and the discount limit are read before any line calculation can run.
        /// </summary>
        private void frmBackorder_Load(object sender, EventArgs e)
        {
            FDB = new MelvinixDataContext();
            SupList = SupplierLINQ.GetSupplierListALL();
            bsSupplierList.DataSource = SupList;

            TaxTypeList = PubClass.MyTaxTypes;
            iInvoiceMax = PubClass.InvoiceMax;

            
            // AllowDeleted is set here, but ButtonSetup, which both branches reach, sets it again.
            if (IsNewBO)
            {
                NewBO();
                AllowDeleted = true;
            }
            else
            {

                ExistingBO(BONumber);
                AllowDeleted = false;
            }
            
            // A new order without a prefilled customer gets no scan line yet; btnSearchCust loads
            // it once a customer is chosen, since line prices depend on the wholesale flag.
            if (IsNewBO)
            {
                if (CustomerLoaded)
                {
                    LoadScanLine();
                }

            }
            else
            {
                // Existing orders are not saved again from this button.
                btnSave.Enabled = false;

                // Captions follow the pricing basis that CalcTotals uses: wholesale prices are
                // treated as VAT-exclusive and retail prices as VAT-inclusive.
                if (IsWholesale)
                {
                    colUnitPrice.Caption = "Exclusive Unit Price";
                    colTotal.Caption = "Exclusive Total ";
                    colDiscounted_Total.Caption = "Exclusive Discounted Total";
                }
                else
                {
                    colUnitPrice.Caption = "Inclusive Unit Price";
                    colTotal.Caption = "Inclusive Total ";
                    colDiscounted_Total.Caption = "Inclusive Discounted Total";
                }

            }

        }
        #endregion Load form

        #region Create New Back Order

        /// <summary>
        /// The pool returns a single string of the number and a field separated by a comma. For
        /// example "A12,3" gives BONumber "A12" and PoolField 3. A value without a comma makes
        /// Num[1] throw, and NewBO's catch reports the error.
        /// </summary>
        private void GetBONumber()
        {
            BONumber = NumberpoolDLLinq.GetNextItemNumber(NumberpoolDLLinq.NumberType.BackOrder);
            string[] Num = BONumber.Split(',');
            BONumber = Num[0];
            PoolField = Convert.ToInt32(Num[1]);
        }
        /// <summary>
        /// The header is created through the binding source so that it becomes Current and the
        /// bound editors show it at once. It is not inserted into FDB here; btnSave inserts it on
        /// the first save.
        /// </summary>
        private void NewBO()
        {
            try
            {
                FDB = new MelvinixDataContext();
                GetBONumber();
                bsInventoryBackOrder.AddNew();
                BOH = (InventoryBackOrder)bsInventoryBackOrder.Current;
                BOH.BONumber = BONumber;
                BOH.OrderNumber = "None";
                BOH.BODate = DateTime.Now;
                BOH.CustomerNumber = "";
                BOH.CustomerName = "";
                BOH.Address1 = "";
                BOH.Address2 = "";
                BOH.Address3 = "";
                BOH.Address4 = "";
                BOH.AddressCode = "";
                BOH.Notes = Notes;
                BOH.OrderUser = PubClass.PUserName;
                BOH.Completed = false;
                BOH.Closed = false;
                // ClosedDate gets a value although Closed is false; closing or cancelling sets it
                // again.
                BOH.ClosedDate = DateTime.Now;
                BOH.Cancelled = false;
                BOH.CancelledBy = "";
                BOH.SubTotal = 0;
                BOH.Discount = 0;
                BOH.Exclusive = 0;
                BOH.VAT = 0;
                BOH.Inclusive = 0;
                BOH.IsWholesale = false;
                BOH.ChargeVAT = true;
                // The required date defaults to two weeks after creation, so an order created on
                // the 1st is required on the 15th.
                BOH.RequiredDate = DateTime.Now.AddDays(14);
                BOH.BranchCode = "NA";
                BOH.Saved = false;

                // The customer name is joined from title, initial and name with single spaces, and
                // each missing address part becomes "NA".
                if (IsFromCust)
                {
                    ThisCust = MelvinixDataLib.Customers.GetCustomer(CustomerNumber);
                    BOH.CustomerNumber = ThisCust.CustomerNumber;
                    BOH.CustomerName = ThisCust.Title + " " + ThisCust.Initial + " " + ThisCust.CustomerName;
                    BOH.Address1 = ThisCust.Address1 == null ? "NA" : ThisCust.Address1;
                    BOH.Address2 = ThisCust.Address2 == null ? "NA" : ThisCust.Address2;
                    BOH.Address3 = ThisCust.Address3 == null ? "NA" : ThisCust.Address3;
                    BOH.Address4 = ThisCust.Address4 == null ? "NA" : ThisCust.Address4;
                    BOH.AddressCode = ThisCust.AddressCode == null ? "NA" : ThisCust.AddressCode;
                    // IsWholesale and Vatable are nullable; a customer record that leaves them
                    // null keeps the new order's defaults, retail and charged VAT.
                    BOH.IsWholesale = ThisCust.IsWholesale ?? false;
                    BOH.ChargeVAT = ThisCust.Vatable ?? true;
                    IsWholesale = BOH.IsWholesale;
                    CustomerLoaded = true;
                }

                // Mono drops the line source's DataMember while the designer initialises it, so the
                // lines are bound to the new header's line set here; its AddNew does not move to the
                // added line either, so each AddNew below sets Position. Nor does its EndEdit hand a
                // line the list made to the line set, so the lines are made here and go in at once.
                bsInventoryBackOrderLine.DataSource = BOH.InventoryBackOrderLines;
                bsInventoryBackOrderLine.AddingNew += (s, e) => e.NewObject = new InventoryBackOrderLine();
                // UserRights sets price and discount editability from the user's rights first, so
                // SetUpGrid can then lock columns by order state. SetStatus and ButtonSetup
                // follow, because they read the header just built.
                UserRights();
                SetUpGrid();
                SetStatus();
                ButtonSetup();
            }
            catch (Exception ex)
            {
                // Shows the inner exception's message when there is one, otherwise the exception's
                // own.
                XtraMessageBox.Show((ex.InnerException ?? ex).Message, "Backorder", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The parameter hides the BONumber field. The header comes from an FDB query, so later
        /// SubmitChanges calls on the same context write header and line edits. The lines are
        /// copied into a separate list for the grid, so adding or removing rows in that list does
        /// not change the header's own line set.
        /// </summary>
        private void ExistingBO(string BONumber)
        {
            try
            {
                FDB = new MelvinixDataContext();

                BOH = FDB.InventoryBackOrders.Where(T => T.BONumber == BONumber).FirstOrDefault();
                if (BOH != null)
                {
                    // Replaces the header source's contents with the single loaded entity, which
                    // the bound editors then show.
                    bsInventoryBackOrder.Clear();
                    bsInventoryBackOrder.DataSource = BOH;
                    IsWholesale = BOH.IsWholesale;
                    TransClosed = BOH.Closed;
                    // Any order found in the database counts as saved, whatever its Saved column
                    // holds.
                    IsSaved = true;

                    BOLines.Clear();
                    BOLines = BOH.InventoryBackOrderLines.ToList();
                    bsInventoryBackOrderLine.DataSource = BOLines;
                    gVLineItems.RefreshData();

                    ISL.IsWholesale = BOH.IsWholesale;
                    // Stored orders take no scans, so the scan control is removed.
                    UnLoadScanLine();
                    SetUpGrid();
                    SetStatus();
                    ButtonSetup();
                }
                else
                {
                    // When no order matches, nothing is rebound and the form keeps whatever it
                    // showed before.
                    XtraMessageBox.Show("Backorder Not Found!", "Backorder", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show((ex.InnerException ?? ex).Message, "Backorder", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// For an unsaved order, Yes returns the number to the pool and deletes any header stored
        /// under it before disposing the form. No leaves the form open. A saved order closes
        /// without asking.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (IsSaved == false)
            {
                DialogResult response;
                response = XtraMessageBox.Show("New Backorder not saved! Do you want to cancel this Backorder?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (response == System.Windows.Forms.DialogResult.Yes)
                {
                    NumberPool.CancelPoolNumber(BONumber, PoolField, NumberPool.NumberType.BackOrder);
                    // ExecuteCommand sends {0} as a query parameter, not as text spliced into the
                    // statement.
                    FDB.ExecuteCommand("DELETE FROM InventoryBackOrder where BONumber = {0}", BONumber);
                    this.Dispose();
                    this.Close();
                }
            }
            else
            {
                this.Dispose();
                this.Close();
            }
        }

        /// <summary>
        /// Before the first save this opens customer maintenance as a picker, and the chosen id
        /// comes back through PubClass.CUSTId rather than from the dialog. After saving, the button
        /// opens the order's customer for viewing instead.
        /// </summary>
        private void btnSearchCust_Click(object sender, EventArgs e)
        {
            if (IsSaved == false)
            {
                frmMaintain cForm = new frmMaintain();
                cForm.IsCustomer = true;
                cForm.SelectRequired = true;
                cForm.Text = "Maintain Customers";
                cForm.ShowDialog();
                int id = PubClass.CUSTId;

                // If the picker closed without a choice, whatever id CUSTId still holds decides
                // the result; an id with no customer shows the error below.
                ThisCust = MelvinixDataLib.Customers.GetCustomerByID(id);

                if (ThisCust != null)
                {
                    BOH.CustomerNumber = ThisCust.CustomerNumber;
                    BOH.CustomerName = ThisCust.Title + " " + ThisCust.Initial + " " + ThisCust.CustomerName;
                    BOH.Address1 = ThisCust.Address1 == null ? "NA" : ThisCust.Address1;
                    BOH.Address2 = ThisCust.Address2 == null ? "NA" : ThisCust.Address2;
                    BOH.Address3 = ThisCust.Address3 == null ? "NA" : ThisCust.Address3;
                    BOH.Address4 = ThisCust.Address4 == null ? "NA" : ThisCust.Address4;
                    BOH.AddressCode = ThisCust.AddressCode == null ? "NA" : ThisCust.AddressCode;
                    BOH.IsWholesale = ThisCust.IsWholesale ?? false;
                    BOH.ChargeVAT = ThisCust.Vatable ?? true;
                    IsWholesale = BOH.IsWholesale;
                    // Scanning becomes possible only now, once the header's wholesale and VAT
                    // flags come from a customer.
                    LoadScanLine();
                }
                else
                {
                    XtraMessageBox.Show("Customer could not be loaded.", "Backorder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                clsFormView.ViewCustomer(BOH.CustomerNumber);
            }
            // Runs on both paths so the RETAIL/WHOLESALE label follows a newly picked customer.
            SetStatus();
        }
        #endregion

        #region Status
        /// <summary>
        /// Cancelling also sets Closed, but Cancelled is tested first, so a cancelled order shows
        /// CANCELLED rather than CLOSED. A new order shows OPEN, and any other order shows SAVED.
        /// The grid becomes read-only once the header is closed.
        /// </summary>
        private void SetStatus()
        {
            lblRetail.Visible = true;
            lblOpen.Visible = true;
            lblRetail.Text = BOH.IsWholesale ? "WHOLESALE" : "RETAIL";
            BOSt = BOH.Cancelled == true ? BOStatus.Cancelled : TransClosed == true ? BOStatus.Closed : IsNewBO == true ? BOStatus.Open : BOStatus.Saved;
            switch (BOSt)
            {
                case BOStatus.Open:
                    lblOpen.Text = "OPEN";
                    lblOpen.Appearance.ForeColor = Color.Maroon;
                    break;
                case BOStatus.Saved:
                    lblOpen.Text = "SAVED";
                    lblOpen.Appearance.ForeColor = Color.DarkGreen;
                    break;
                case BOStatus.Closed:
                    lblOpen.Text = "CLOSED";
                    lblOpen.Appearance.ForeColor = Color.DarkGreen;
                    break;
                case BOStatus.Cancelled:
                    lblOpen.Text = "CANCELLED";
                    lblOpen.Appearance.ForeColor = Color.DarkGreen;
                    break;
            }

            //Make To Transaction ReadOnly
            gVLineItems.OptionsBehavior.ReadOnly = BOH.Closed == true ? true : false;

        }
        /// <summary>
        /// Price and discount can be edited only by users holding the override and discount rights.
        /// </summary>
        private void UserRights()
        {
            colUnitPrice.OptionsColumn.AllowEdit = PubClass.InvoicePriceOverride;
            colDiscount.OptionsColumn.AllowEdit = PubClass.InvoiceDiscount;
        }
        /// <summary>
        /// A saved order locks description, quantity, price, totals, discount and notes, but its
        /// supplier stays editable. The Closed branch, which also locks the supplier, is reached
        /// only by headers whose Saved flag is false. The delete column is hidden once the order is
        /// saved.
        /// </summary>
        private void SetUpGrid()
        {

            if (BOH.Saved == true)
            {
                colDescription.OptionsColumn.AllowEdit = false;
                colQuantity.OptionsColumn.AllowEdit = false;
                colUnitPrice.OptionsColumn.AllowEdit = false;
                colTotal.OptionsColumn.AllowEdit = false;
                colDiscounted_Total.OptionsColumn.AllowEdit = false;
                colDiscount.OptionsColumn.AllowEdit = false;
                txtNotes.ReadOnly = true;
            }
            else if (BOH.Closed == true)
            {
                colDescription.OptionsColumn.AllowEdit = false;
                colQuantity.OptionsColumn.AllowEdit = false;
                colUnitPrice.OptionsColumn.AllowEdit = false;
                colTotal.OptionsColumn.AllowEdit = false;
                colDiscounted_Total.OptionsColumn.AllowEdit = false;
                colDiscount.OptionsColumn.AllowEdit = false;
                colSupplierID.OptionsColumn.AllowEdit = false;
                txtNotes.ReadOnly = true;
            }
            else
            {
                colDescription.OptionsColumn.AllowEdit = true;
                colQuantity.OptionsColumn.AllowEdit = true;
                colUnitPrice.OptionsColumn.AllowEdit = PubClass.InvoicePriceOverride;
                colDiscount.OptionsColumn.AllowEdit = PubClass.InvoiceDiscount;
                txtNotes.ReadOnly = false;
            }
            colDelete.Visible = BOH.Saved == true ? false : true;

            gVLineItems.RefreshData();
        }
        /// <summary>
        /// Visibility comes from header flags and from scans of BOLines; in each chained
        /// conditional the first test that holds wins.
        /// </summary>
        private void ButtonSetup()
        {
            btnSave.Visible = IsSaved == true ? false : true;
            // Tracing the conditions: a cancelled or completed order hides Create Invoice; a
            // closed one shows it; a new one hides it; otherwise it is shown only when some line
            // has received more than it has invoiced. Completed must not be null, since .Value is
            // read.
            btnCreateInvoice.Visible = BOH.Cancelled == true ? false : BOH.Completed.Value == true ? false : BOH.Closed == true ? true : IsNewBO == true ? false : CheckAllowInvoice() == true ? true : false;
            // Close Backorder is shown only for an order that is completed and not yet closed.
            btnCloseBackorder.Visible = (BOH.Closed == true ? false : (BOH.Completed.Value == true ? true : (IsNewBO == true ? false : false)));
            // An order with no lines has no line that is still unplaced, so the check box shows
            // all orders placed; a new order always shows it unchecked.
            NotAllOrdersPlaced = BOLines.Any(x => x.OrderPlaced == false);
            chkOrdersPlaced.Checked = IsNewBO == true ? false : NotAllOrdersPlaced == true ? false : true;
            NotAllItemsOrdered = BOLines.Any(x => x.Ordered == false);
            chkAllOrdered.Checked = IsNewBO == true ? false : NotAllItemsOrdered == true ? false : true;

            chkSaved.Checked = IsNewBO == true ? false : IsSaved == true ? true : false;
            btnPlaceOrder.Visible =  BOH.Cancelled == true ? false : IsNewBO == true ? false : NotAllOrdersPlaced == true ? true : false ;
            // Tracing the conditions: when MonthDiff(now, BODate) is at most 3 or the order is
            // cancelled, the button is hidden for cancelled, closed or completed orders and shown
            // otherwise. When that difference is over 3 and the order is not cancelled, it is
            // shown.
            btnCancelBackorder.Visible =  MelvinixDataLib.General.MonthDiff(DateTime.Now, BOH.BODate.Value) <= 3 || BOH.Cancelled == true ? BOH.Cancelled== true || BOH.Closed == true || BOH.Completed.Value == true ? false : true : true;
            btnEmail.Visible = IsNewBO == true ? false : true;
            btnPreview.Visible = IsNewBO == true ? false : true;
            btnPrint.Visible = IsNewBO == true ? false : true;
            // Queries the stored lines for this number each time the buttons are set up; Update is
            // shown only when that check returns true.
            btnUpdate.Visible = (clsBackorders.IsAllItemsNotOrdered(BOH.BONumber) == true ? true : false);
            // Deleting is allowed only while the order is new.
            AllowDeleted = IsNewBO == true ? true : BOH.Closed == true ? false : false;
            chkItemsReceived.Checked = CheckAllItemsReceived() == true ? true : false;
            chkAllInvoiced.Checked = CheckAllItemsInvoiced() == true ? true : false;

            btnAnalize.Visible = IsNewBO == true ? false : true;

            // Without the PurchaseOrderNew right Place Order is hidden whatever the order's state.
            if (PubClass.PurchaseOrderNew != true) btnPlaceOrder.Visible = false;

            btnTask.Visible = IsNewBO == true ? false : true;
        }
        /// <summary>
        /// True as soon as one line has received more than it has invoiced, for example received 5
        /// and invoiced 3; a new order always gives false.
        /// </summary>
        private bool CheckAllowInvoice()
        {
            bool Result = false;
            if (IsNewBO)
            {
                Result = false;
                return false;     
            }    
            foreach (InventoryBackOrderLine Line in BOLines)
            {
                if (Line.ReceivedQty > Line.InvoiceQty)
                {
                    Result = true;
                    break;
                }
            }

            return Result;
        }

        /// <summary>
        /// Compares total quantities, not line by line. Required 2 and 2 against received 3 and 1
        /// sum to 4 and 4, which counts as all received, and an order with no lines gives true.
        /// Each quantity must be non-null, since .Value is read.
        /// </summary>
        private bool CheckAllItemsReceived()
        {
            bool Result = false;
            double ReqTotal = 0;
            double RecTotal = 0;
            if (IsNewBO)
            {
                Result = false;
                return false;
            }
            foreach (InventoryBackOrderLine Line in BOLines)
            {
                ReqTotal = ReqTotal + Line.RequiredQty.Value;
                RecTotal = RecTotal + Line.ReceivedQty.Value;
            }

            if (ReqTotal == RecTotal)
            {
                Result = true;
            }

            return Result;
        }

        /// <summary>
        /// Same totals comparison for invoiced quantities; btnAnalize uses this result to close and
        /// complete the order.
        /// </summary>
        private bool CheckAllItemsInvoiced()
        {
            bool Result = false;
            double ReqTotal = 0;
            double InvTotal = 0;
            if (IsNewBO)
            {
                Result = false;
                return false;
            }
            foreach (InventoryBackOrderLine Line in BOLines)
            {
                ReqTotal = ReqTotal + Line.RequiredQty.Value;
                InvTotal = InvTotal + Line.InvoiceQty.Value;
            }

            if (ReqTotal == InvTotal)
            {
                Result = true;
            }

            return Result;
        }
        #endregion Status

        #region Scanline
        private void LoadScanLine()
        {
            pnlScanLine.Visible = true;
            for (int i = 0; i < pnlScanLine.Controls.Count; i++)
            {
                pnlScanLine.Controls.RemoveAt(i);
            }
            // Docked to fill the panel, with wholesale pricing and serial item selection set
            // before the text box takes focus, so scanning can start at once.
            ISL.Dock = DockStyle.Fill;
            pnlScanLine.Controls.Add(ISL);
            ISL.IsWholesale = IsWholesale;
            ISL.AllowSerialItemSelect = true;
            ISL.txtScanLine.Focus();
        }

        /// <summary>
        /// Leaves the panel visible while taking the scan control out of it; used for stored orders
        /// and after the first save.
        /// </summary>
        private void UnLoadScanLine()
        {

            pnlScanLine.Visible = true;
            for (int i = 0; i < pnlScanLine.Controls.Count; i++)
            {
                pnlScanLine.Controls.RemoveAt(i);
            }
        }

        /// <summary>
        /// Acts only on the disable. Re-enabling the box below raises this event again with Enabled
        /// true, which the test ignores, and returns focus for the next scan. The customer's VAT
        /// and wholesale flags are pushed to the control before the line is read; ChargeVAT must
        /// not be null.
        /// </summary>
        void txtScanLine_EnabledChanged(object sender, EventArgs e)
        {
            if (ISL.txtScanLine.Enabled == false)
            {
                ISL.CustVatable = BOH.ChargeVAT.Value;
                ISL.IsWholesale = BOH.IsWholesale;
                ISCLine = ISL.ISCLine;
                AddNewLine(ISCLine);
                ISL.txtScanLine.Enabled = true;
                ISL.txtScanLine.Focus();
            }
        }

        /// <summary>
        /// A supplier of "0" from GetItemSupplier means the item has none, so the user picks one;
        /// cancelling that dialog leaves "0". A NotTally line that is not an alias always gets a
        /// new row with quantity 1. A plain item or an alias-only scan is merged by part number or
        /// alias code. An alias scan opens the alias picker instead.
        /// </summary>
        private void AddNewLine(ItemScannedLine Line)
        {
            string Supp = "0";

            if (InventoryDLLINQ.GetItemSupplier(Line.ItemCode) == "0")
            {
                frmSelectSupplier fSuppSelect = new frmSelectSupplier();
                fSuppSelect.ShowDialog();

                if (fSuppSelect.DialogResult == DialogResult.OK)
                {
                    Supp = fSuppSelect.SelectedSupplier;
                }
            }
            else
            {
                Supp = InventoryDLLINQ.GetItemSupplier(Line.ItemCode);
            }

            IsAddingLine = true;
            if (Line.NotTally == true && Line.IsAlias == false)
            {
                bsInventoryBackOrderLine.Position = bsInventoryBackOrderLine.IndexOf(bsInventoryBackOrderLine.AddNew());
                BOLine = (InventoryBackOrderLine)bsInventoryBackOrderLine.Current;
                BOLine.BONumber = BONumber;
                BOLine.PartNumber = Line.ItemCode;
                // Descriptions longer than 49 characters are cut to their first 50, so a
                // 60-character description keeps its first 50.
                BOLine.Description = Line.Description.Length > 49 ? Line.Description.Substring(0, 50) : Line.Description;
                BOLine.RequiredQty = 1;
                BOLine.UnitPrice = Line.UnitPrice;
                BOLine.Total = Line.UnitPrice;
                BOLine.Discount = 0;
                BOLine.DiscountedTotal = Line.UnitPrice;
                BOLine.PONumber = "NA";
                BOLine.ReceivedQty = 0;
                BOLine.GRVNumber = "NA";
                BOLine.Invoiced = false;
                BOLine.InvoiceNumber = "NA";
                BOLine.CustDelivered = false;
                BOLine.Ordered = false;
                BOLine.SupplierID = Supp;
                BOLine.OrderPlaced = false;
                BOLine.OrderPlacedDate = DateTime.Now;
                BOLine.NotAvailable = false;
                BOLine.GRVed = false;
                BOLine.ExpectedDate = DateTime.Now;
                BOLine.GRVDate = DateTime.Now;
                BOLine.DeliverDate = DateTime.Now;
                // The outstanding quantity starts equal to the required quantity of 1.
                BOLine.OutstandingQty = 1;
                BOLine.InvoiceQty = 0;
                BOLine.IsAlias = Line.IsAlias;
                BOLine.Colour = "NA";
                BOLine.Size = "NA";
                BOLine.AliasItemcode = "NA";
            }
            else
            {
                // Alias-only scans match on the alias code, so two variants of one item stay on
                // separate lines; plain items match on part number.
                if (Line.IsAlias == false || Line.IsAliasOnly == true)
                {
                    object Result;

                    if (Line.IsAliasOnly == true)
                    {
                        Result = bsInventoryBackOrderLine.List.OfType<InventoryBackOrderLine>().ToList().Find(f => f.AliasItemcode == Line.AliasItemCode);
                    }
                    else
                    {
                        Result = bsInventoryBackOrderLine.List.OfType<InventoryBackOrderLine>().ToList().Find(f => f.PartNumber == Line.ItemCode);
                    }

                    int Position = bsInventoryBackOrderLine.IndexOf(Result);
                    if (Position > -1)
                    {
                        // Merging adds one unit: quantity 2 at a scanned price of 10.00 becomes 3
                        // with Total 30.00. Total uses the scanned price, not the price stored on
                        // the line. DiscountedTotal is reset to Total, and the CalcTotals call at
                        // the end applies the line's discount to it again.
                        bsInventoryBackOrderLine.Position = Position;
                        BOLine = (InventoryBackOrderLine)bsInventoryBackOrderLine.Current;
                        BOLine.RequiredQty = BOLine.RequiredQty + 1;
                        BOLine.Total = Math.Round(Convert.ToDouble(Line.UnitPrice * BOLine.RequiredQty), 2);
                        BOLine.OutstandingQty = BOLine.OutstandingQty + 1;
                        BOLine.DiscountedTotal = BOLine.Total;
                    }
                    else
                    {

                        bsInventoryBackOrderLine.Position = bsInventoryBackOrderLine.IndexOf(bsInventoryBackOrderLine.AddNew());
                        BOLine = (InventoryBackOrderLine)bsInventoryBackOrderLine.Current;
                        BOLine.BONumber = BONumber;
                        BOLine.PartNumber = Line.ItemCode;
                        BOLine.Description = Line.Description.Length > 49 ? Line.Description.Substring(0, 50) : Line.Description;
                        BOLine.RequiredQty = 1;
                        BOLine.UnitPrice = Line.UnitPrice;
                        BOLine.Total = Line.UnitPrice;
                        BOLine.Discount = 0;
                        BOLine.DiscountedTotal = Line.UnitPrice;
                        BOLine.PONumber = "NA";
                        BOLine.ReceivedQty = 0;
                        BOLine.GRVNumber = "NA";
                        BOLine.Invoiced = false;
                        BOLine.InvoiceNumber = "NA";
                        BOLine.CustDelivered = false;
                        BOLine.Ordered = false;
                        BOLine.SupplierID = Supp;
                        BOLine.OrderPlaced = false;
                        BOLine.OrderPlacedDate = DateTime.Now;
                        BOLine.NotAvailable = false;
                        BOLine.GRVed = false;
                        BOLine.ExpectedDate = DateTime.Now;
                        BOLine.GRVDate = DateTime.Now;
                        BOLine.DeliverDate = DateTime.Now;
                        BOLine.OutstandingQty = 1;
                        BOLine.InvoiceQty = 0;
                        BOLine.IsAlias = Line.IsAlias;
                        // Colour and size come from the alias record; any other line stores "NA"
                        // for both.
                        if (Line.IsAliasOnly == true)
                        {
                            InventoryAliasList IAL = Inventories.GetAlias(Line.AliasItemCode);
                            BOLine.Colour = IAL.Colour;
                            BOLine.Size = IAL.Size;
                            BOLine.AliasItemcode = Line.AliasItemCode;
                        }
                        else
                        {
                            BOLine.Colour = "NA";
                            BOLine.Size = "NA";
                            BOLine.AliasItemcode = "NA";
                        }

                    }
                }
                else
                {
                    if (Line.IsAlias == true)
                    {
                        AddAliasLines(Line);
                    }
                }
            }
            // Cleared before CalcTotals so that later cell edits recalculate again.
            IsAddingLine = false;
            CalcTotals();
        }

        /// <summary>
        /// Each chosen alias either adds one unit to the line already holding that alias code or
        /// starts a new line at quantity 1. The supplier comes straight from the item with no
        /// prompt, and a cancelled dialog adds nothing.
        /// </summary>
        private void AddAliasLines(ItemScannedLine Line)
        {
            InvAliases = new List<InventoryAliasList>();
            frmSelectAliases fSA = new frmSelectAliases();
            fSA.Description = Line.Description;
            fSA.ItemCode = Line.ItemCode;
            fSA.ShowDialog();
            if (fSA.DialogResult == DialogResult.OK)
            {
                InvAliases = fSA.InvAliases;
                foreach (InventoryAliasList item in InvAliases)
                {
                    object Result = bsInventoryBackOrderLine.List.OfType<InventoryBackOrderLine>().ToList().Find(f => f.AliasItemcode == item.Alias);

                    int Position = bsInventoryBackOrderLine.IndexOf(Result);
                    if (Position > -1)
                    {
                        bsInventoryBackOrderLine.Position = Position;
                        BOLine = (InventoryBackOrderLine)bsInventoryBackOrderLine.Current;
                        BOLine.RequiredQty = BOLine.RequiredQty + 1;
                        BOLine.Total = Math.Round(Convert.ToDouble(Line.UnitPrice * BOLine.RequiredQty), 2);
                        BOLine.OutstandingQty = BOLine.OutstandingQty + 1;
                        BOLine.DiscountedTotal = BOLine.Total;
                    }
                    else
                    {

                        bsInventoryBackOrderLine.Position = bsInventoryBackOrderLine.IndexOf(bsInventoryBackOrderLine.AddNew());
                        BOLine = (InventoryBackOrderLine)bsInventoryBackOrderLine.Current;
                        BOLine.BONumber = BONumber;
                        BOLine.PartNumber = Line.ItemCode;
                        BOLine.Description = Line.Description.Length > 49 ? Line.Description.Substring(0, 50) : Line.Description;
                        BOLine.RequiredQty = 1;
                        BOLine.UnitPrice = Line.UnitPrice;
                        BOLine.Total = Line.UnitPrice;
                        BOLine.Discount = 0;
                        BOLine.DiscountedTotal = Line.UnitPrice;
                        BOLine.PONumber = "NA";
                        BOLine.ReceivedQty = 0;
                        BOLine.GRVNumber = "NA";
                        BOLine.Invoiced = false;
                        BOLine.InvoiceNumber = "NA";
                        BOLine.CustDelivered = false;
                        BOLine.Ordered = false;
                        BOLine.SupplierID = InventoryDLLINQ.GetItemSupplier(Line.ItemCode);
                        BOLine.OrderPlaced = false;
                        BOLine.OrderPlacedDate = DateTime.Now;
                        BOLine.NotAvailable = false;
                        BOLine.GRVed = false;
                        BOLine.ExpectedDate = DateTime.Now;
                        BOLine.GRVDate = DateTime.Now;
                        BOLine.DeliverDate = DateTime.Now;
                        BOLine.OutstandingQty = 1;
                        BOLine.InvoiceQty = 0;
                        BOLine.IsAlias = true;
                        BOLine.Colour = item.Colour;
                        BOLine.Size = item.Size;
                        BOLine.AliasItemcode = item.Alias;


                    }
                }
            }
        }
        #endregion Scanline

        #region Save
        /// <summary>
        /// Validate and the two EndEdit calls push pending editor and grid values into the entities
        /// before submitting. A new header is inserted only when the context finds no header with
        /// its number; a loaded header is already tracked, so submitting updates it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult response;
                response = XtraMessageBox.Show("Continue to save this Backorder?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (response == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Validate();
                    bsInventoryBackOrder.EndEdit();
                    bsInventoryBackOrderLine.EndEdit();

                    BOH = (InventoryBackOrder)bsInventoryBackOrder.Current;
                    BOH.Saved = true;

                    if (IsNewBO == true)
                    {
                        if ((FDB.InventoryBackOrders.Where(IH => IH.BONumber == BOH.BONumber).FirstOrDefault() == null))
                        {
                            FDB.InventoryBackOrders.InsertOnSubmit(BOH);
                        }
                    }
                    FDB.SubmitChanges();
                    FDB.GetChangeSet();
                    // Stored now: a later failure (the customer text, say) must not let Close
                    // hand the number back and delete the order.
                    IsSaved = true;
                    if (IsNewBO == true)
                    {
                        // Only the first save marks the pool number used and asks the pool to top
                        // itself up.
                        NumberPool.SetAsUsedPoolNumber(PoolField, NumberPool.NumberType.BackOrder);
                        NumberPool.CheckPool(NumberPool.PrefixField.BackOrder, NumberPool.NumberField.BackOrder, NumberPool.NumberType.BackOrder);
                    }
                    UnLoadScanLine();
                    XtraMessageBox.Show("Backorder Saved", "Backorder", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (IsNewBO == true)
                    {
                        // The customer SMS is sent only on the first save.
                        SendBOSMS(BOH.BONumber);
                    }
                    IsNewBO = false;
                    IsSaved = true;
                    AllowDeleted = false;
                    // Reloading through a fresh context switches the form into stored-order mode
                    // and refreshes the grid, status and buttons.
                    ExistingBO(BOH.BONumber);
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show((ex.InnerException ?? ex).Message, "Backorder", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Lists every line numbered from 1, one per row, so two lines give "Item: 1: …" and "Item:
        /// 2: …". The message template then receives the customer name, that list, the order number
        /// and the company name in that order. The local BOLines hides the field.
        /// </summary>
        private void SendBOSMS(string BONumber)
        {
            string CustomerCell = CustomerCommDL.GetCustCell(BOH.CustomerNumber);
            string CompanyN = Parameters.GetCompanyName();

            List<MelvinixDataLib.InventoryBackOrderLine> BOLines = new List<InventoryBackOrderLine>();

            string Items = "";
            BOLines = BOH.InventoryBackOrderLines.ToList();
            if (BOLines.Count > 0)
            {
                int n = 1;
                foreach (MelvinixDataLib.InventoryBackOrderLine Line in BOLines)
                {
                    Items = Items + "Item: " + n.ToString() + ": " + Line.Description + "\r\n";
                    n++;
                }
            }

            string message = "Dear {0} \r\nThe following items have been placed on backorder depending on availability.\r\n Items:\r\n {1} \r\nYou refrence number is {2}. You will be notified as soon as items are available. \r\nThank you for your support.\r\n\r\nKind Regards\r\n{3}";
            string[] SMSTo = new string[1];
            string sms = String.Format(message, BOH.CustomerName, Items, BONumber, CompanyN);
            SMSTo[0] = General.FormatMobileNumber(CustomerCell);
            clsAuthenticate.SendSimpleMessage("", "", "", sms, SMSTo, PubClass.PUserName);
        }


        /// <summary>
        /// An index of -1 marks a change to the whole list rather than to one item, and it is
        /// ignored. Totals are recalculated only for a new order, and never while AddNewLine is
        /// still filling in a line.
        /// </summary>
        void CurrencyManager_ItemChanged(object sender, ItemChangedEventArgs e)
        {
            if (e == null) return;

            if (e.Index == -1)
            {
                return;
            }


            if (IsNewBO == true)
            {
                if (IsAddingLine == false)
                {
                    CalcTotals();
                }
            }
        }

        /// <summary>
        /// The first half of each pass sets the line's rounded DiscountedTotal; the second half
        /// splits it into VAT and exclusive amounts and adds them to the header totals. Retail
        /// example: price 115, quantity 1, tax 15%, discount 10% gives Total 115, exclusive 100,
        /// discounted exclusive 90 and DiscountedTotal 103.50. The header then gets SubTotal 100,
        /// Discount 10, Exclusive 90, VAT 13.50 and Inclusive 103.50.
        /// </summary>
        private void CalcTotals()
        {
            // Get current list as a list
            List<InventoryBackOrderLine> lBOLines = bsInventoryBackOrderLine.List.OfType<InventoryBackOrderLine>().ToList();
            double Subtotal = 0;
            double VATAmountT = 0;
            double DiscountAmount = 0;
            double TotalAmount = 0;

            // ChargeVAT must not be null here. When it is false, VAT is 0 and the discounted total
            // counts as the exclusive amount.
            bool VatCharge = BOH.ChargeVAT.Value;

            //Add up to create total
            foreach (InventoryBackOrderLine r in lBOLines)
            {
                double Total = Convert.ToDouble(r.UnitPrice) * Convert.ToDouble(r.RequiredQty);
                // Each call looks up the item's tax rate from TaxTypeList; a rate of 0 leaves
                // prices unsplit.
                double TaxPercentage = Convert.ToDouble(InventoryDLLINQ.GetItemTAXPercentage(r.PartNumber, TaxTypeList));
                double DiscountPer = Convert.ToDouble(r.Discount);

                double ExclusiveTotal = 0;
                double DiscountedTotal = 0;
                if (BOH.IsWholesale == true)
                {
                    //Exclusive
                    ExclusiveTotal = Total;
                    DiscountedTotal = ExclusiveTotal - (ExclusiveTotal * DiscountPer / 100);

                }
                else
                {
                    //Inclusive
                    ExclusiveTotal = TaxPercentage > 0 ? (Total / ((TaxPercentage / 100) + 1)) : Total;
                    DiscountedTotal = TaxPercentage > 0 ? ((ExclusiveTotal - (ExclusiveTotal * DiscountPer / 100)) * ((TaxPercentage / 100) + 1)) : (ExclusiveTotal - (ExclusiveTotal * DiscountPer / 100));
                }
                r.DiscountedTotal = Math.Round(DiscountedTotal, 2);



                double TaxPercentageT = Convert.ToDouble(InventoryDLLINQ.GetItemTAXPercentage(r.PartNumber, TaxTypeList));
                double DiscountedTotalT = Convert.ToDouble(r.DiscountedTotal);
                double TotalT = Convert.ToDouble(r.Total);
                double VATAmountTT = 0;
                double TotalAmountTT = 0;
                // Wholesale example: price 100, quantity 2, tax 15%, discount 10% gives
                // DiscountedTotal 180, VAT 27 and Exclusive 180. SubTotal stays the stored Total
                // of 200, so Discount is 20 and Inclusive is 207.
                if (BOH.IsWholesale == true)
                {
                    if (VatCharge == false)
                    {
                        VATAmountTT = 0;
                        TotalAmountTT = DiscountedTotalT;

                    }
                    else
                    {
                        if (TaxPercentageT > 0)
                        {
                            VATAmountTT = (DiscountedTotalT * ((TaxPercentageT / 100) + 1)) - DiscountedTotalT;
                            TotalAmountTT = DiscountedTotalT;
                        }
                        else
                        {

                            VATAmountTT = 0;
                            TotalAmountTT = DiscountedTotalT;
                        }
                    }
                }
                else
                {
                    if (VatCharge == false)
                    {
                        VATAmountTT = 0;
                        TotalAmountTT = DiscountedTotalT;

                    }
                    else
                    {
                        if (TaxPercentageT > 0)
                        {
                            // For retail lines the stored inclusive Total is turned back into its
                            // exclusive value, so SubTotal is always an exclusive figure.
                            TotalT = TotalT / ((TaxPercentageT / 100) + 1);
                            VATAmountTT = (DiscountedTotalT - (DiscountedTotalT / ((TaxPercentageT / 100) + 1)));
                            TotalAmountTT = DiscountedTotalT - VATAmountTT;
                        }

                        else
                        {

                            VATAmountTT = 0;
                            TotalAmountTT = DiscountedTotalT;
                        }
                    }

                }
                Subtotal += TotalT;
                VATAmountT += VATAmountTT;
                TotalAmount += TotalAmountTT;
            }


            txtSubTotal.EditValue = Math.Round(Subtotal, 2);
            // The discount is derived as SubTotal minus the exclusive amount after discount, not
            // by summing line discounts.
            DiscountAmount = Subtotal - TotalAmount;
            txtDisc.EditValue = Math.Round(DiscountAmount, 2);
            txtExclusive.EditValue = Math.Round(TotalAmount, 2);
            txtVAT.Text = Math.Round(VATAmountT, 2).ToString("N2");
            // The grand total is the sum of the unrounded exclusive and VAT amounts, and it is
            // stored on the header without rounding.
            double GrandTotal = TotalAmount + VATAmountT;
            txtInclusive.EditValue = GrandTotal;
            // Writing the header fields puts the totals on the entity that btnSave submits.
            BOH.SubTotal = Math.Round(Subtotal, 2);
            BOH.Discount = Math.Round(DiscountAmount, 2);
            BOH.Exclusive = Math.Round(TotalAmount, 2);
            BOH.VAT = Math.Round(VATAmountT, 2);
            BOH.Inclusive = GrandTotal;
        }

        #endregion Save

        #region Grid Events
        /// <summary>
        /// BeginInvoke defers SelectAll until the editor has finished opening, so typing replaces
        /// the whole cell value.
        /// </summary>
        private void gVLineItems_ShownEditor(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() =>
            {
                gVLineItems.ActiveEditor.SelectAll();
            }));

        }

        /// <summary>
        /// Works on SelectedRow, not on the row that raised the change. It uses the same formulas
        /// as CalcTotals, but writes DiscountedTotal unrounded; the CalcTotals call at the end then
        /// overwrites it with the rounded value.
        /// </summary>
        private void CalculateLineTotals()
        {
            string ItemCode = gVLineItems.GetRowCellValue(SelectedRow, "PartNumber").ToString();
            double Total = Convert.ToDouble(gVLineItems.GetRowCellValue(SelectedRow, "UnitPrice")) * Convert.ToDouble(gVLineItems.GetRowCellValue(SelectedRow, "RequiredQty"));
            gVLineItems.SetRowCellValue(SelectedRow, "Total", Total);
            double TaxPercentage = Convert.ToDouble(InventoryDLLINQ.GetItemTAXPercentage(ItemCode, TaxTypeList));
            double DiscountPer = Convert.ToDouble(gVLineItems.GetRowCellValue(SelectedRow, "Discount"));

            double ExclusiveTotal = 0;
            double DiscountedTotal = 0;
            if (BOH.IsWholesale == true)
            {
                //Exclusive
                ExclusiveTotal = Total;
                DiscountedTotal = ExclusiveTotal - (ExclusiveTotal * DiscountPer / 100);

            }
            else
            {
                //Inclusive
                ExclusiveTotal = TaxPercentage > 0 ? (Total / ((TaxPercentage / 100) + 1)) : Total;
                DiscountedTotal = TaxPercentage > 0 ? ((ExclusiveTotal - (ExclusiveTotal * DiscountPer / 100)) * ((TaxPercentage / 100) + 1)) : (ExclusiveTotal - (ExclusiveTotal * DiscountPer / 100));
            }
            gVLineItems.SetRowCellValue(SelectedRow, "DiscountedTotal", DiscountedTotal);
            CalcTotals();

        }

        private void gVLineItems_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gVLineItems_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gVLineItems_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        /// <summary>
        /// Removes the current line of the line source after confirmation and recalculates totals.
        /// Nothing happens unless AllowDeleted is true, which holds only for a new order.
        /// </summary>
        private void bbtnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (AllowDeleted == true)
            {
                DialogResult response;
                response = XtraMessageBox.Show("Continue to Delete the selected line?", "Remove Line", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (response == System.Windows.Forms.DialogResult.Yes)
                {
                    InventoryBackOrderLine BOLine = (InventoryBackOrderLine)bsInventoryBackOrderLine.Current;
                    // The search matches the same object, so identical-looking lines are not
                    // confused.
                    InventoryBackOrderLine SL = bsInventoryBackOrderLine.List.OfType<InventoryBackOrderLine>().ToList().Find(x => x == BOLine);
                    int Position = bsInventoryBackOrderLine.IndexOf(SL);
                    bsInventoryBackOrderLine.RemoveAt(Position);
                    CalcTotals();
                }
            }
        }

        /// <summary>
        /// Column handles are positions in the view's Columns collection as added in the designer:
        /// 7 is quantity, 8 is unit price and 10 is discount. Reordering that list changes these
        /// numbers.
        /// </summary>
        private void gVLineItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var row = e.RowHandle;
            switch (e.Column.ColumnHandle)
            {
                case 7: // colQuantity
                    // A quantity change resets the outstanding quantity to the new required
                    // quantity: 3 units at 10.00 give Total 30 and Outstanding 3.
                    double Total = Convert.ToDouble(gVLineItems.GetRowCellValue(row, "UnitPrice")) * Convert.ToDouble(gVLineItems.GetRowCellValue(row, "RequiredQty"));
                    gVLineItems.SetRowCellValue(row, "Total", Total);
                    gVLineItems.SetRowCellValue(row, "OutstandingQty", Convert.ToDouble(gVLineItems.GetRowCellValue(row, "RequiredQty")));
                    CalculateLineTotals();
                    break;
                case 8: // colUnitPrice
                    CalculateLineTotals();
                    break;
                case 10: // colDiscount
                    if (Convert.ToDouble(gVLineItems.GetRowCellValue(row, "Discount")) > iInvoiceMax)
                    {
                        gVLineItems.SetRowCellValue(row, "Discount", iInvoiceMax);
                    }
                    CalculateLineTotals();
                    break;

            }
        }
        #endregion END Grid Events

        #region Close and Cancel

        /// <summary>
        /// Marks the header closed with today's date and submits. ExistingBO then shows CLOSED, and
        /// SetStatus makes the grid read-only.
        /// </summary>
        private void btnCloseBackorder_Click(object sender, EventArgs e)
        {
            DialogResult response;
            response = XtraMessageBox.Show("Continue to Close this Backorder?", "Close", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (response == System.Windows.Forms.DialogResult.Yes)
            {
                this.Validate();
                bsInventoryBackOrder.EndEdit();
                BOH = (InventoryBackOrder)bsInventoryBackOrder.Current;
                BOH.Closed = true;
                BOH.ClosedDate = DateTime.Now;
                FDB.SubmitChanges();
                FDB.GetChangeSet();
                XtraMessageBox.Show("Backorder Closed", "Backorder", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ExistingBO(BOH.BONumber);
            }
        }

        /// <summary>
        /// Cancelling also closes the order, so SetStatus shows CANCELLED and the grid becomes
        /// read-only. The canceller's user name is stored in CancelledBy, which the header shows
        /// under Cancelled By.
        /// </summary>
        private void btnCancelBackorder_Click(object sender, EventArgs e)
        {
            DialogResult response;
            response = XtraMessageBox.Show("Continue to Cancel this Backorder?", "Cancel", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (response == System.Windows.Forms.DialogResult.Yes)
            {
                this.Validate();
                bsInventoryBackOrder.EndEdit();
                BOH = (InventoryBackOrder)bsInventoryBackOrder.Current;
                BOH.Cancelled = true;
                BOH.CancelledBy = PubClass.PUserName;
                BOH.Closed = true;
                BOH.ClosedDate = DateTime.Now;
                FDB.SubmitChanges();
                FDB.GetChangeSet();
                XtraMessageBox.Show("Backorder Cancelled", "Backorder", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ExistingBO(BOH.BONumber);
            }
        }

        #endregion End close and cancel

        #region Buttons

        /// <summary>
        /// Names are compared in upper case after trimming, so "jd " and "JD" count as the same
        /// user and no extra recipient is added. The task form opens modeless and is not awaited.
        /// </summary>
        private void btnTask_Click(object sender, EventArgs e)
        {
            string EmailTo = "";
            string OrderUser = BOH.OrderUser.ToUpper().Trim();
            string LoggedUser = PubClass.PUserName.ToUpper().Trim();
            // do we need to send a message to the taskcreator, if user does not match
            if (LoggedUser != OrderUser) EmailTo = OrderUser;

            MelvinixTasks.frmTask frmTask = new MelvinixTasks.frmTask();
            frmTask.iAction = 1;
            frmTask.iTransactionType = "BACKORDER";
            frmTask.iTransactionNumber = BOH.BONumber;
            frmTask.AdditionalRecipient = EmailTo;
            frmTask.iName = BOH.CustomerName;
            frmTask.IsfromMainTask = false;

            frmTask.StartPosition = FormStartPosition.CenterScreen;
            frmTask.FormBorderStyle = FormBorderStyle.FixedDialog;
            frmTask.BringToFront();
            frmTask.Show();
        }

        /// <summary>
        /// The order placer runs as a modal dialog for this number, and the order is reloaded
        /// afterwards so the lines show their new state.
        /// </summary>
        private void btnPlaceOrder_Click(object sender, EventArgs e)
        {
            DialogResult response;
            response = XtraMessageBox.Show("Confirm Customer Accepted this Back Order?", "Accept Back Order", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (response == System.Windows.Forms.DialogResult.Yes)
            {
                frmPlaceOrders fPlacer = new frmPlaceOrders();
                fPlacer.BackOrderNumber = BOH.BONumber;
                fPlacer.ShowDialog();
                ExistingBO(BOH.BONumber);
            }
        }

        /// <summary>
        /// Submits edits on the tracked header and lines without reloading, so the status and
        /// buttons are not refreshed.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                bsInventoryBackOrder.EndEdit();
                bsInventoryBackOrderLine.EndEdit();
                FDB.SubmitChanges();
                FDB.GetChangeSet();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show((ex.InnerException ?? ex).Message,"Backorder",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        #endregion Buttons

        #region Printing

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The second argument is false to print and true to preview.
            MelvinixPrinting.Classes.clsBackorders.PrintBO(BOH.BONumber, false);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            MelvinixPrinting.Classes.clsBackorders.PrintBO(BOH.BONumber, true);
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the email call and is restored when it returns.
            Cursor.Current = Cursors.WaitCursor;
            MelvinixPrinting.Classes.clsBackorders.EMailBO(BOH.BONumber);
            Cursor.Current = Cursors.Default;
        }

        #endregion Printing

        #region Repository Edits



        private void bbtnPO_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Reads the PO number from SelectedRow, then reloads the order after the viewer call
            // returns so that changes made there show up.
            string PO = gVLineItems.GetRowCellValue(SelectedRow, "PONumber").ToString();
            clsFormView.ViewPurchaseOrder(PO, false, true, false, true, true);
            ExistingBO(BOH.BONumber);
        }

        private void frmBackorder_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void bbtnGRV_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            string GRVNumber = gVLineItems.GetRowCellValue(SelectedRow, "GRVNumber").ToString();
            // The goods-received form opens modeless for this line's GRV number, and the order is
            // not reloaded.
            frmGRVN newfrm = new frmGRVN();
            newfrm.IsNewGRV = false;
            newfrm.GRVNum = GRVNumber;
            newfrm.GType = eNums.GRVType.Backorder;
            newfrm.Show();
        }
        private void btnCreateInvoice_Click(object sender, EventArgs e)
        {
            // The invoice form is modal and gets the customer, the order number and the notes. The
            // order is checked for completion and reloaded only when PubClass.InvoiceClosed is
            // true afterwards.
            frmInvoiceN newfrm = new frmInvoiceN();
            newfrm.IType = frmInvoiceN.InvoiceType.Backorders;
            newfrm.sCustomerNumber = BOH.CustomerNumber.Trim();
            newfrm.QuoteNumber = BOH.BONumber;
            newfrm.sNotes = txtNotes.Text.Trim();
            newfrm.ShowDialog();
            if (PubClass.InvoiceClosed == true)
            {
                BOrders.CheckBOCompleted(BOH.BONumber);
                btnCreateInvoice.Visible = BOrders.CheckBOAllGRVed(BOH.BONumber);
                ExistingBO(BOH.BONumber);
            }
        }

        private void bbtnInvoice_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the invoice recorded on the row held in SelectedRow.
            string InvoiceNumber = gVLineItems.GetRowCellValue(SelectedRow, "InvoiceNumber").ToString();
            clsFormView.ViewInvoice(InvoiceNumber);
        }

        private void bbtnInventoryView_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void bbtnViewItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the item recorded on the row held in SelectedRow.
            string ItemCode = gVLineItems.GetRowCellValue(SelectedRow, "PartNumber").ToString();
            clsFormView.ViewInventory(ItemCode);
        }

        /// <summary>
        /// Runs the stored analysis for this number and reloads the order. If the total invoiced
        /// then equals the total required, the order is marked closed and completed on the reloaded
        /// context, submitted, and reloaded again.
        /// </summary>
        private void btnAnalize_Click(object sender, EventArgs e)
        {
            clsBackorders.AnalizeBO(BONumber);
            ExistingBO(BOH.BONumber);
            if (CheckAllItemsInvoiced())
            {
                BOH.Closed = true;
                BOH.ClosedDate = DateTime.Now;
                BOH.Completed = true;
                FDB.SubmitChanges();
                FDB.GetChangeSet();
                ExistingBO(BOH.BONumber);
            }
        }
        #endregion Repository Edits
    }
}
