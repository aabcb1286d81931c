/*
 * A user control lists back-order items still waiting to be ordered, grouped by supplier, and lets
 * the user move items to another supplier or turn a whole supplier group into a purchase order.
 * "Get Items" copies the date range and the By Date flag into fields on the UI thread, then a
 * BackgroundWorker refills ToOrder, which is bound to the grid when the worker completes. Row
 * clicks and focus changes keep SelectedRow current for the two cell buttons. A right-click on a
 * data cell opens a popup whose two items act on the focused row or group. Both items write to the
 * database and edit ToOrder; creating an order ends by running a fresh load.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using MelvinixDataLib;
using MelvinixAccount.Data;
using MelvinixCore;
using MelvinixAccount.Classes.TaxTypes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWaitForm;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars;
using melvinix;

namespace DorroNia
{
    /// <summary>
    /// The grid shows ToOrder through bsBOItemToOrder, and every handler below reads or rewrites
    /// that same list.
    /// </summary>
    public class ctrlOrderItems : XtraUserControl
    {
        /// <summary>
        /// One picker instance is created per control and moved into pnlDTP on load; its DateFrom
        /// and DateTo are read again each time LoadBO runs.
        /// </summary>
        private MelvinixCore.ctrDTPicker DTP = new MelvinixCore.ctrDTPicker();
        /// <summary>
        /// These are copies of the picker's dates, so the background worker reads plain fields and
        /// never touches a control.
        /// </summary>
        private DateTime DateFrom; private DateTime DateTo;
        public string DefaultBranchCode;
        /// <summary>
        /// These are set on load only when branches are enabled, and SelectedBranches then holds
        /// exactly one code, the user's default branch.
        /// </summary>
        private bool ByBranch = false; private string[] SelectedBranches = new string[] { };
        /// <summary>
        /// ByDate is taken from chkByDate in LoadBO and passed to GetItemsToOrder.
        /// </summary>
        public bool IsByDate = false; private bool ByDate = true;
        /// <summary>
        /// This is the grid row handle of the last clicked or focused row. Group rows and invalid
        /// handles are negative, so the cell-button handlers return early for them.
        /// </summary>
        int SelectedRow;
        /// <summary>
        /// Create Order replaces this context with a new one for each order, so its back-order
        /// lookups are not served from entities tracked during an earlier order.
        /// </summary>
        private MelvinixDataContext FDB = new MelvinixDataContext();
        private List<MelvinixCore.Classes.LookupLists.BranchList> Branches = new List<MelvinixCore.Classes.LookupLists.BranchList>();

        /// <summary>
        /// This list is shared by all the steps. The worker replaces it, the grid binds to it,
        /// Change Supplier edits its items, and Create Order filters it by supplier.
        /// </summary>
        private List<clsBackorders.BOItemToOrder> ToOrder = new List<clsBackorders.BOItemToOrder>();
        private SupplierLINQ.SupplierHeaderInfo SuppHeaderInfo = new SupplierLINQ.SupplierHeaderInfo();
        private List<clsBackorders.OrderList> OList = new List<clsBackorders.OrderList>();

        /// <summary>
        /// UserID and DefaultWarehouse are read from PubClass at construction and read again at the
        /// start of each order.
        /// </summary>
        private int UserID = melvinix.PubClass.PUserID;
        /// <summary>
        /// The number pool returns a "number,field" string. OrderNumber keeps the part before the
        /// comma, and PoolField keeps the part after it, parsed as an int.
        /// </summary>
        private string OrderNumber = "";
        private string DefaultWarehouse = melvinix.PubClass.PMyDefaultWH;
        private int PoolField = 0;

        /// <summary>
        /// This holds the header of the back order being linked, so its CustomerName can go into
        /// the order header text.
        /// </summary>
        InventoryBackOrder BOH = new InventoryBackOrder();

        public ctrlOrderItems()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OrderLines is one purchase-order line held in memory, built from a GetBOOrderList entry
        /// before it is written. RTotal is Quantity times Price.
        /// </summary>
        public class OrderLines
        {
            public string Itemcode { get; set; }
            public string Description { get; set; }
            public double Quantity { get; set; }
            public double Price { get; set; }
            public double RTotal { get; set; }
            public string WareHouse { get; set; }
            public string InvType { get; set; }

            public bool IsAlias { get; set; }
            public string Colour { get; set; }
            public string Size { get; set; }
            public string AliasItemcode { get; set; }
        }
        /// <summary>
        /// This is the excluding-VAT total of the order most recently built, the sum of its line
        /// RTotals.
        /// </summary>
        private double TotalExcl = 0;
        #region Form Events

        /// <summary>
        /// The load handler shows or hides the branch filter depending on whether branches are
        /// enabled. It then docks the date picker and takes its starting dates.
        /// </summary>
        private void ctrlOrderItems_Load(object sender, EventArgs e)
        {
            // Load Branches if any
            if (InventoryDLLINQ.IsBranchesEnabled())
            {
                ByBranch = true;
                lblBranch.Visible = true;
                cmbBranch.Visible = true;
                Branches = MelvinixCore.Classes.LookupLists.GetBranchList();
                bsBranchCodes.DataSource = Branches;

                // Default branch
                DefaultBranchCode = MelvinixCore.Classes.LookupLists.GetUserDefaultBranchCode();
                // A one-element array holding the user's default branch, which is also preselected
                // in cmbBranch.
                SelectedBranches = new string[1];
                SelectedBranches[0] = DefaultBranchCode;
                cmbBranch.SetEditValue(DefaultBranchCode);

                // Branch Filter
                grpBranchFilter.Visible = true;
            }
            else
            {
                ByBranch = false;
                lblBranch.Visible = false;
                cmbBranch.Visible = false;
                grpBranchFilter.Visible = false;
            }

            // Load DTPicker
            for (int x = 0; x < pnlDTP.Controls.Count; x++)
            {
                pnlDTP.Controls.RemoveAt(x);
            }
            // The picker fills the panel. DateFrom and DateTo are taken here so they hold the
            // picker's starting values even before the first load.
            DTP.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);

            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            // A load runs only through LoadBO, which ignores the click while a load is still
            // running.
            LoadBO();
        }

        #endregion

        #region Load BO

        private void LoadBO()
        {
            // RunWorkerAsync throws InvalidOperationException if the worker is already busy, so a
            // click during a load does nothing.
            if (bgwLoadReport.IsBusy != true)
            {
                // Control values must be read here on the UI thread, because DoWork runs on a pool
                // thread where touching controls is not allowed.
                ByDate = chkByDate.Checked;
                DateFrom = DTP.DateFrom;
                DateTo = DTP.DateTo;

                // The button stays disabled and the progress panel stays visible until
                // RunWorkerCompleted reverses both.
                btnProcess.Enabled = false;

                pgpProcessing.Visible = true;

                bgwLoadReport.RunWorkerAsync();
            }
        }

        #endregion

        #region Background Worker

        private void bgwLoadReport_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // ProcessList never changes res, so e.Result is 0 when the work finishes.
            e.Result = ProcessList(worker, e);

        }
        /// <summary>
        /// If cancellation was requested, the method only sets e.Cancel. Otherwise it replaces
        /// ToOrder with the items for the captured range. An exception is rethrown, and
        /// BackgroundWorker passes it to RunWorkerCompleted as e.Error.
        /// </summary>
        private Int64 ProcessList(BackgroundWorker worker, DoWorkEventArgs e)
        {
            Int64 res = 0;

            // Cancel the asynchronous operation.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // ToOrder is reset before the query, so if GetItemsToOrder throws, the list
                    // left for binding is this empty one.
                    ToOrder = new List<clsBackorders.BOItemToOrder>();
                    ToOrder = clsBackorders.GetItemsToOrder(DateFrom, DateTo, ByDate);

                }
                catch (Exception)
                {
                    throw;
                }
            }

            return res;
        }

        /// <summary>
        /// This runs on the UI thread once DoWork ends, whether it succeeded, failed or was
        /// cancelled; e.Error is not inspected.
        /// </summary>
        private void bgwLoadReport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnProcess.Enabled = true;
            pgpProcessing.Visible = false;

            // Assigning the list again makes the grid show the latest ToOrder, which is empty
            // after a failed load.
            bsBOItemToOrder.DataSource = ToOrder;

        }

        #endregion

        #region GridView Events

        /// <summary>
        /// This handler, RowClick and FocusedRowChanged all write SelectedRow, so the latest click
        /// or focus change wins.
        /// </summary>
        private void gvItemsToOrder_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvItemsToOrder_RowClick(object sender, RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }
        
        private void bbtnViewBO_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // A negative handle means a group row or no row, which has no BONumber cell.
            if (SelectedRow < 0) return;

            object BoNumberObj = gvItemsToOrder.GetRowCellValue(SelectedRow, "BONumber");
            if (BoNumberObj == null) return;

            // The back order opens non-modally as an existing back order rather than a new one,
            // and is not flagged as coming from a customer.
            DorroNia.frmBackorder frm = new DorroNia.frmBackorder();
            frm.BONumber = BoNumberObj.ToString();
            frm.IsFromCust = false;
            frm.IsNewBO = false;
            frm.Show();
        }

        private void bbtnViewItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (SelectedRow < 0) return;

            // The ?. operator yields null for an empty cell, and the next line then returns.
            string Itemcode = gvItemsToOrder.GetRowCellValue(SelectedRow, "Itemcode")?.ToString();
            if (Itemcode == null) return;

            MelvinixCore.clsFormView.ViewInventory(Itemcode);

        }

        private void gvItemsToOrder_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvItemsToOrder_MouseUp(object sender, MouseEventArgs e)
        {
            // The popup opens only for a right-click on a data cell. Clicks on group rows, headers
            // or empty space return here.
            if (e.Button != MouseButtons.Right) return;
            GridHitInfo hi = gvItemsToOrder.CalcHitInfo(e.Location);
            if (hi.HitTest != GridHitTest.RowCell)
                return;

            // Control.MousePosition is in screen coordinates, which is what ShowPopup expects.
            pumOrderProcess.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region Create Order & Change Supplier

        /// <summary>
        /// After the user confirms and picks a supplier, the handler reassigns the focused item, or
        /// the focused supplier group, in ToOrder and in the database.
        /// </summary>
        private void bbtnChangeSupplier_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult dResult = XtraMessageBox.Show("Continue to Change Selected Order to this Supplier?",
                                "Change Supplier", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dResult == DialogResult.Yes)
            {
                //Load Window
                MelvinixCore.frmSelectSupplier fSuppSelect = new MelvinixCore.frmSelectSupplier();
                fSuppSelect.ShowDialog();
                if (fSuppSelect.DialogResult == DialogResult.OK)
                {
                    string NewSuppNumber = fSuppSelect.SelectedSupplier;
                    string NewSuppName = fSuppSelect.SelectedSupplierName;

                    // A group row contributes all its child rows; a data row contributes only
                    // itself.
                    GridView view = gvItemsToOrder;
                    int focusedRowHandle = view.FocusedRowHandle;
                    ArrayList entities = new ArrayList();
                    if (view.IsGroupRow(focusedRowHandle))
                        clsBackorders.getChildRows(view, focusedRowHandle, entities);
                    else
                        entities.Add(view.GetRow(focusedRowHandle));

                    gvItemsToOrder.BeginUpdate();

                    // Only the first entity supplies the keys. If there are no entities, both stay
                    // "0" and the filters below match only items whose supplier number is "0".
                    string SuppNumber = "0"; string ItemCode = "0";
                    foreach (clsBackorders.BOItemToOrder item in entities)
                    {
                        SuppNumber = item.SupplierNumber;
                        ItemCode = item.Itemcode;
                        break;
                    }

                    List<clsBackorders.BOItemToOrder> oLst;

                    // A group selects every ToOrder item of that supplier. A single row selects
                    // every item with the same supplier and item code across all back orders. For
                    // example, item X from supplier S on BO1 and BO2 moves both lines even if only
                    // the BO1 row was focused.
                    if (view.IsGroupRow(focusedRowHandle))
                    {
                        oLst = ToOrder.Where(x => x.SupplierNumber == SuppNumber).ToList();
                    }
                    else
                    {
                        oLst = ToOrder.Where(x => x.SupplierNumber == SuppNumber
                                && x.Itemcode == ItemCode).ToList();
                    }
                    // oLst is a separate list made by ToList, so removing from and adding to
                    // ToOrder inside this loop does not disturb the loop. Each edited item is
                    // moved to the end of ToOrder.
                    foreach (var item in oLst)
                    {
                        ToOrder.Remove(item);

                        item.SupplierNumber = NewSuppNumber;
                        item.SupplierName = NewSuppName;

                        ToOrder.Add(item);

                        // Update Database
                        if (item.IsAlias)
                        {
                            BOrders.UpdateInventoryBackOrderLineSupplierIDAlias(item.AliasItemcode, item.SupplierNumber, item.BONumber);
                        }
                        else
                        {
                            BOrders.UpdateInventoryBackOrderLineSupplierID(item.Itemcode, item.SupplierNumber, item.BONumber);
                        }
                    }

                    // The list is rebound and the grid refreshed before EndUpdate, which closes
                    // the BeginUpdate made earlier in this same branch.
                    bsBOItemToOrder.DataSource = ToOrder;

                    gvItemsToOrder.RefreshData();
                    gvItemsToOrder.EndUpdate();
                }
            }
        }

        /// <summary>
        /// The user must confirm and have a supplier group row focused. The handler then writes a
        /// PO header and lines for every ToOrder item of that supplier, links each back-order line
        /// to the new order, marks the pool number as used and reloads.
        /// </summary>
        private void bbtnCreateOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult dResult = XtraMessageBox.Show("Continue to create a Purchase Order on this Supplier?",
                                "Purchase Order", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dResult == DialogResult.Yes)
            {
                #region Process

                GridView view = gvItemsToOrder;
                int focusedRowHandle = view.FocusedRowHandle;
                ArrayList entities = new ArrayList();
                // Only a group row is accepted. The grid is grouped by its first sort column,
                // SupplierName, so a group row means one supplier.
                if (view.IsGroupRow(focusedRowHandle))
                    clsBackorders.getChildRows(view, focusedRowHandle, entities);
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Please select the Supplier Group Row.", "Purchase Order",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                gvItemsToOrder.BeginUpdate();

                FDB = new MelvinixDataContext();

                // The supplier number comes from the first child row; all rows in a supplier group
                // share it.
                string SupplierNumber = "0"; string BONumber = "0";
                foreach (clsBackorders.BOItemToOrder item in entities)
                {
                    SupplierNumber = item.SupplierNumber;
                    break;
                }

                // This collects distinct back-order numbers in the order they are first seen, and
                // they later form each line's Reference text.
                List<string> BONumbers = new List<string>();
                foreach (clsBackorders.BOItemToOrder item in entities)
                {
                    BONumber = item.BONumber;
                    if (!BONumbers.Any(x => x == BONumber))
                    {
                        BONumbers.Add(BONumber);
                    }
                }

                List<clsBackorders.BOItemToOrder> oLst = new List<clsBackorders.BOItemToOrder>();

                // Earlier code returns for non-group rows, so this branch always runs and selects
                // every ToOrder item of the supplier.
                if (view.IsGroupRow(focusedRowHandle))
                {
                    oLst = ToOrder.Where(x => x.SupplierNumber == SupplierNumber).ToList();
                }

                try
                {
                    List<InventoryBackOrderLine> boLines = new List<InventoryBackOrderLine>();

                    foreach (clsBackorders.BOItemToOrder item in oLst)
                    {
                        InventoryBackOrderLine BOLine;
                        if (item.IsAlias)
                        {
                            // Alias items are matched on AliasItemcode and the rest on PartNumber
                            // equal to Itemcode. FirstOrDefault gives null when no line matches.
                            BOLine = FDB.InventoryBackOrderLines.Where(x => x.BONumber == item.BONumber
                                && x.AliasItemcode == item.AliasItemcode).FirstOrDefault();
                        }
                        else
                        {
                            BOLine = FDB.InventoryBackOrderLines.Where(x => x.BONumber == item.BONumber
                                && x.PartNumber == item.Itemcode).FirstOrDefault();
                        }

                        boLines.Add(BOLine);
                    }

                    // The matched back-order lines are turned into the order list that the PO
                    // lines are built from.
                    OList = clsBackorders.GetBOOrderList(boLines);

                    SuppHeaderInfo = SupplierLINQ.GetSupplierHeaderInfo(SupplierNumber);
                    UserID = PubClass.PUserID;
                    DefaultWarehouse = PubClass.PMyDefaultWH;

                    List<OrderLines> POLines = new List<OrderLines>();

                    foreach (clsBackorders.OrderList item in OList)
                    {
                        OrderLines POLine = new OrderLines();
                        POLine.Itemcode = item.Itemcode;
                        POLine.Description = item.Description;

                        // Math.Round uses banker's rounding by default. For example, 2.5 becomes 2
                        // and 3.5 becomes 4.
                        POLine.Quantity = Math.Round(item.Quantity, 0);

                        // The price is the item's last received cost. For example, a quantity of 3
                        // at 12.50 gives an RTotal of 37.50.
                        POLine.Price = InventoryDLLINQ.GetLastReceivedCostInventory(item.Itemcode);
                        POLine.RTotal = POLine.Quantity * POLine.Price;
                        POLine.WareHouse = item.WareHouse;
                        POLine.InvType = item.InventoryType;

                        POLine.AliasItemcode = item.AliasItemcode;
                        POLine.Colour = item.Colour;
                        POLine.Size = item.Size;
                        POLine.IsAlias = item.IsAlias;

                        POLines.Add(POLine);
                    }

                    // Each of these sleeps blocks the UI thread for 500 ms, so the grid is frozen
                    // for about 1.5 s in total.
                    Thread.Sleep(500);
                    NumberPool.CheckPool(NumberPool.PrefixField.PurchaseOrder, NumberPool.NumberField.PurchaseOrder,
                                            NumberPool.NumberType.PurchaseOrder);
                    Thread.Sleep(500);
                    OrderNumber = NumberPool.GetNextItemNumber(NumberPool.NumberType.PurchaseOrder, null);
                    Thread.Sleep(500);
                    // The reply has the form "order,field". If it has no comma, Num[1] throws, and
                    // the catch below reports the error before any row is written.
                    String[] Num = OrderNumber.Split(new char[] { ',' });
                    OrderNumber = Num[0];
                    PoolField = Convert.ToInt32(Num[1]);

                    // VAT is applied at 15 percent only when the supplier is vatable. For example,
                    // a TotalExcl of 200 gives 30 VAT and 230 incl; a non-vatable supplier gives 0
                    // and 200.
                    double VAT = 15;
                    double TotalVAT = 0.00;

                    TotalExcl = POLines.Sum(x => x.RTotal);
                    if (SuppHeaderInfo.Vatable) { TotalVAT = TotalExcl * (VAT / 100); }
                    double TotalIncl = TotalExcl + TotalVAT;

                    // The header is due 14 days from now. It has zero discount and a net figure
                    // equal to TotalExcl, and takes the supplier's currency and international
                    // flag.
                    TransactionsDLLinq.InsertPurchaseOrderHeader(OrderNumber, SuppHeaderInfo.SupplierNumber, SuppHeaderInfo.SupplierName,
                                                    "", SuppHeaderInfo.Address1, SuppHeaderInfo.Address2, SuppHeaderInfo.Address3,
                                                    SuppHeaderInfo.Address4, SuppHeaderInfo.AddressCode, PubClass.PUserName, "BORDER", DateTime.Now,
                                                    TotalExcl, 0.00, TotalExcl, TotalVAT, TotalIncl, DefaultWarehouse, SuppHeaderInfo.Vatable,
                                                    false, DateTime.Now.AddDays(14), SuppHeaderInfo.IsInternational, 0, SuppHeaderInfo.Currency,
                                                    1, false, false, false);

                    // Load Tax Types
                    List<TaxType> MyTaxTypes = PubClass.MyTaxTypes;


                    // Each back-order number is followed by a space. For example, BO1 and BO2 give
                    // "BO1 BO2 ", and every line gets this same reference.
                    string Reference = string.Empty;
                    foreach (string Number in BONumbers)
                    {
                        Reference = Reference + Number + " ";
                    }

                    foreach (OrderLines POLine in POLines)
                    {
                        // The tax percentage is looked up for each item against the user's tax
                        // types and stored on the line as a double.
                        decimal TaxPerc = InventoryDLLINQ.GetItemTAXPercentage(POLine.Itemcode, MyTaxTypes);

                        TransactionsDLLinq.InsertPurchaseOrderLine(OrderNumber, POLine.Itemcode, POLine.Description, POLine.Quantity, 0,
                                                    0, POLine.Price, POLine.RTotal, 0, POLine.WareHouse, POLine.InvType,
                                                    POLine.Quantity, Reference, Convert.ToDouble(TaxPerc), POLine.IsAlias, POLine.Colour, POLine.Size, POLine.AliasItemcode);

                        // The order quantity is added to the warehouse's on-order amount, then the
                        // item's on-order total is recalculated from its warehouses.
                        InventoryDL.UpdateInventoryWarehouseOOQty(POLine.Itemcode, POLine.Quantity, POLine.WareHouse, "+");

                        InventoryDL.UpdateInventoryOOQtyFromWarehouse(POLine.Itemcode);
                    }

                    // Each back-order line is stamped with the new order number and a placed date
                    // 14 days ahead, which matches the header's due date.
                    foreach (clsBackorders.BOItemToOrder item in oLst)
                    {
                        // BOH is reloaded for every item, because items in one supplier group can
                        // come from different back orders and customers.
                        BOH = FDB.InventoryBackOrders.Where(x => x.BONumber == item.BONumber).FirstOrDefault();

                        if (item.IsAlias)
                        {
                            BOrders.UpdateInventoryBackOrderLinePOrderPlacedAlias(item.AliasItemcode, item.BONumber, DateTime.Now.AddDays(14));
                            BOrders.UpdateInventoryBackOrderLinePOrderNumberAlias(item.AliasItemcode, item.BONumber, OrderNumber);

                            BOrders.InsertPOrderLineBO(OrderNumber, item.AliasItemcode, item.Quantity, item.BONumber);

                            BOrders.UpdateOrderHeaderType(OrderNumber, "Item: " + item.AliasItemcode + " Qty: " + item.Quantity + " on Backorder. Customer: " + BOH.CustomerName);

                            BOrders.UpdateOrderLineQtyAlias(item.AliasItemcode, item.BONumber, OrderNumber, item.Quantity);
                        }
                        else
                        {
                            BOrders.UpdateInventoryBackOrderLinePOrderPlaced(item.Itemcode, item.BONumber, DateTime.Now.AddDays(14));
                            BOrders.UpdateInventoryBackOrderLinePOrderNumber(item.Itemcode, item.BONumber, OrderNumber);

                            BOrders.InsertPOrderLineBO(OrderNumber, item.Itemcode, item.Quantity, item.BONumber);

                            BOrders.UpdateOrderHeaderType(OrderNumber, "Item: " + item.Itemcode + " Qty: " + item.Quantity + " on Backorder. Customer: " + BOH.CustomerName);

                            BOrders.UpdateOrderLineQty(item.Itemcode, item.BONumber, OrderNumber, item.Quantity);
                        }

                    }

                    // The pool number is marked used only after every write has succeeded, so an
                    // exception earlier leaves it unmarked.
                    NumberPool.SetAsUsedPoolNumber(PoolField, NumberPool.NumberType.PurchaseOrder);

                    gvItemsToOrder.RefreshData();
                    gvItemsToOrder.EndUpdate();

                    DevExpress.XtraEditors.XtraMessageBox.Show("Purchase Order Created", "Purchase Order",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The handler ignores its arguments, so null is passed to run LoadBO and
                    // refresh the list.
                    btnProcess_Click(null, null);
                }
                catch (Exception ex)
                {
                    // EndUpdate balances the BeginUpdate made before the try block, so the grid
                    // does not stay locked after an error.
                    gvItemsToOrder.EndUpdate();
                    // Only one level is unwrapped: the inner exception's message is shown if there
                    // is one, otherwise the exception's own message.
                    DevExpress.XtraEditors.XtraMessageBox.Show((ex.InnerException ?? ex).Message, "Purchase Order",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


                #endregion
            }


        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnPrint;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.CheckEdit chkByDate;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraWaitForm.ProgressPanel pgpProcessing;
        private DevExpress.XtraEditors.SimpleButton btnProcess;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.RadioGroup rgOptions;
        private DevExpress.XtraEditors.GroupControl grpBranchFilter;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbBranch;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private System.Windows.Forms.BindingSource bsBranchCodes;
        private System.ComponentModel.BackgroundWorker bgwLoadReport;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.BindingSource bsSupplierList;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItemsToOrder;
        private System.Windows.Forms.BindingSource bsBOItemToOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colBONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colBODate;
        private DevExpress.XtraGrid.Columns.GridColumn colRequiredDate;
        private DevExpress.XtraGrid.Columns.GridColumn colItemcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAlias;
        private DevExpress.XtraGrid.Columns.GridColumn colColour;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAliasItemcode;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewBO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewItem;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu pumOrderProcess;
        private DevExpress.XtraBars.BarButtonItem bbtnChangeSupplier;
        private DevExpress.XtraBars.BarButtonItem bbtnCreateOrder;

        /// <summary>
        /// The components container owns the binding sources, bar manager and popup menu, so
        /// disposing it releases them with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method builds the layout and wires every event handler used above. It groups
        /// gvItemsToOrder by SupplierName through GroupCount 1 with an ascending sort on that
        /// column, and puts view buttons on the BONumber and Itemcode columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlOrderItems));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkByDate = new DevExpress.XtraEditors.CheckEdit();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.pgpProcessing = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnProcess = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rgOptions = new DevExpress.XtraEditors.RadioGroup();
            this.grpBranchFilter = new DevExpress.XtraEditors.GroupControl();
            this.cmbBranch = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.bsBranchCodes = new System.Windows.Forms.BindingSource(this.components);
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.bgwLoadReport = new System.ComponentModel.BackgroundWorker();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.bsSupplierList = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsBOItemToOrder = new System.Windows.Forms.BindingSource(this.components);
            this.gvItemsToOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewBO = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBODate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequiredDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewItem = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAliasItemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbtnChangeSupplier = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnCreateOrder = new DevExpress.XtraBars.BarButtonItem();
            this.pumOrderProcess = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBranchFilter)).BeginInit();
            this.grpBranchFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranchCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSupplierList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBOItemToOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemsToOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewBO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumOrderProcess)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 572);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl1.Size = new System.Drawing.Size(1168, 33);
            this.panelControl1.TabIndex = 3;
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(1060, 3);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(105, 27);
            this.btnPrint.TabIndex = 32;
            this.btnPrint.Text = "Print";
            this.btnPrint.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 27);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chkByDate);
            this.panelControl2.Controls.Add(this.pnlDTP);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1168, 38);
            this.panelControl2.TabIndex = 4;
            // 
            // chkByDate
            // 
            this.chkByDate.Location = new System.Drawing.Point(324, 9);
            this.chkByDate.Name = "chkByDate";
            this.chkByDate.Properties.Caption = "By Date";
            this.chkByDate.Size = new System.Drawing.Size(75, 20);
            this.chkByDate.TabIndex = 2;
            // 
            // pnlDTP
            // 
            this.pnlDTP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDTP.Location = new System.Drawing.Point(5, 4);
            this.pnlDTP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlDTP.Name = "pnlDTP";
            this.pnlDTP.Size = new System.Drawing.Size(313, 30);
            this.pnlDTP.TabIndex = 1;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.pgpProcessing);
            this.panelControl3.Controls.Add(this.btnProcess);
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Controls.Add(this.grpBranchFilter);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(0, 38);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(156, 534);
            this.panelControl3.TabIndex = 5;
            // 
            // pgpProcessing
            // 
            this.pgpProcessing.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pgpProcessing.Appearance.Options.UseBackColor = true;
            this.pgpProcessing.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.pgpProcessing.AppearanceCaption.Options.UseFont = true;
            this.pgpProcessing.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pgpProcessing.AppearanceDescription.Options.UseFont = true;
            this.pgpProcessing.Description = "Processing ...";
            this.pgpProcessing.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgpProcessing.Location = new System.Drawing.Point(2, 166);
            this.pgpProcessing.Name = "pgpProcessing";
            this.pgpProcessing.Size = new System.Drawing.Size(152, 47);
            this.pgpProcessing.TabIndex = 1;
            this.pgpProcessing.Text = "progressPanel1";
            this.pgpProcessing.Visible = false;
            // 
            // btnProcess
            // 
            this.btnProcess.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnProcess.Image = ((System.Drawing.Image)(resources.GetObject("btnProcess.Image")));
            this.btnProcess.Location = new System.Drawing.Point(2, 128);
            this.btnProcess.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(152, 38);
            this.btnProcess.TabIndex = 167;
            this.btnProcess.Text = "Get Items";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.rgOptions);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(2, 62);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(152, 66);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "Option";
            // 
            // rgOptions
            // 
            this.rgOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgOptions.Location = new System.Drawing.Point(2, 28);
            this.rgOptions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgOptions.Name = "rgOptions";
            this.rgOptions.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgOptions.Properties.Appearance.Options.UseBackColor = true;
            this.rgOptions.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgOptions.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All Not Ordered")});
            this.rgOptions.Size = new System.Drawing.Size(148, 36);
            this.rgOptions.TabIndex = 170;
            // 
            // grpBranchFilter
            // 
            this.grpBranchFilter.Controls.Add(this.cmbBranch);
            this.grpBranchFilter.Controls.Add(this.lblBranch);
            this.grpBranchFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBranchFilter.Location = new System.Drawing.Point(2, 2);
            this.grpBranchFilter.Name = "grpBranchFilter";
            this.grpBranchFilter.Size = new System.Drawing.Size(152, 60);
            this.grpBranchFilter.TabIndex = 6;
            this.grpBranchFilter.Text = "Branch Filter";
            // 
            // cmbBranch
            // 
            this.cmbBranch.EditValue = "";
            this.cmbBranch.Location = new System.Drawing.Point(54, 32);
            this.cmbBranch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbBranch.Name = "cmbBranch";
            this.cmbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBranch.Properties.DataSource = this.bsBranchCodes;
            this.cmbBranch.Properties.DisplayMember = "BranchCode";
            this.cmbBranch.Properties.ValueMember = "BranchCode";
            this.cmbBranch.Size = new System.Drawing.Size(93, 23);
            this.cmbBranch.TabIndex = 169;
            // 
            // bsBranchCodes
            // 
            this.bsBranchCodes.DataSource = typeof(MelvinixCore.Classes.LookupLists.BranchList);
            // 
            // lblBranch
            // 
            this.lblBranch.Location = new System.Drawing.Point(9, 35);
            this.lblBranch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(39, 16);
            this.lblBranch.TabIndex = 168;
            this.lblBranch.Text = "Branch";
            // 
            // bgwLoadReport
            // 
            this.bgwLoadReport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadReport_DoWork);
            this.bgwLoadReport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadReport_RunWorkerCompleted);
            // 
            // panelControl4
            // 
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Location = new System.Drawing.Point(156, 536);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1012, 36);
            this.panelControl4.TabIndex = 6;
            // 
            // bsSupplierList
            // 
            this.bsSupplierList.DataSource = typeof(MelvinixDataLib.SupplierLINQ.SuppNameList);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsBOItemToOrder;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(156, 38);
            this.gridControl1.MainView = this.gvItemsToOrder;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnViewBO,
            this.bbtnViewItem});
            this.gridControl1.Size = new System.Drawing.Size(1012, 498);
            this.gridControl1.TabIndex = 7;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItemsToOrder});
            // 
            // bsBOItemToOrder
            // 
            this.bsBOItemToOrder.DataSource = typeof(clsBackorders.BOItemToOrder);
            // 
            // gvItemsToOrder
            // 
            this.gvItemsToOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBONumber,
            this.colBODate,
            this.colRequiredDate,
            this.colItemcode,
            this.colDescription,
            this.colQuantity,
            this.colSupplierNumber,
            this.colSupplierName,
            this.colIsAlias,
            this.colColour,
            this.colSize,
            this.colAliasItemcode});
            this.gvItemsToOrder.GridControl = this.gridControl1;
            this.gvItemsToOrder.GroupCount = 1;
            this.gvItemsToOrder.Name = "gvItemsToOrder";
            this.gvItemsToOrder.OptionsView.EnableAppearanceEvenRow = true;
            this.gvItemsToOrder.OptionsView.ShowFooter = true;
            this.gvItemsToOrder.OptionsView.ShowGroupPanel = false;
            this.gvItemsToOrder.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSupplierName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvItemsToOrder.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvItemsToOrder_RowClick);
            this.gvItemsToOrder.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvItemsToOrder_RowCellClick);
            this.gvItemsToOrder.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvItemsToOrder_FocusedRowChanged);
            this.gvItemsToOrder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvItemsToOrder_MouseUp);
            // 
            // colBONumber
            // 
            this.colBONumber.ColumnEdit = this.bbtnViewBO;
            this.colBONumber.FieldName = "BONumber";
            this.colBONumber.Name = "colBONumber";
            this.colBONumber.OptionsColumn.AllowSize = false;
            this.colBONumber.OptionsColumn.FixedWidth = true;
            this.colBONumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colBONumber.Visible = true;
            this.colBONumber.VisibleIndex = 0;
            this.colBONumber.Width = 120;
            // 
            // bbtnViewBO
            // 
            this.bbtnViewBO.AutoHeight = false;
            this.bbtnViewBO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnViewBO.Name = "bbtnViewBO";
            this.bbtnViewBO.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnViewBO_ButtonClick);
            // 
            // colBODate
            // 
            this.colBODate.DisplayFormat.FormatString = "d";
            this.colBODate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBODate.FieldName = "BODate";
            this.colBODate.Name = "colBODate";
            this.colBODate.OptionsColumn.AllowEdit = false;
            this.colBODate.OptionsColumn.AllowFocus = false;
            this.colBODate.OptionsColumn.AllowSize = false;
            this.colBODate.OptionsColumn.FixedWidth = true;
            this.colBODate.OptionsColumn.ReadOnly = true;
            this.colBODate.Visible = true;
            this.colBODate.VisibleIndex = 1;
            this.colBODate.Width = 80;
            // 
            // colRequiredDate
            // 
            this.colRequiredDate.Caption = "Req Date";
            this.colRequiredDate.DisplayFormat.FormatString = "d";
            this.colRequiredDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRequiredDate.FieldName = "RequiredDate";
            this.colRequiredDate.Name = "colRequiredDate";
            this.colRequiredDate.OptionsColumn.AllowEdit = false;
            this.colRequiredDate.OptionsColumn.AllowFocus = false;
            this.colRequiredDate.OptionsColumn.AllowSize = false;
            this.colRequiredDate.OptionsColumn.FixedWidth = true;
            this.colRequiredDate.OptionsColumn.ReadOnly = true;
            this.colRequiredDate.Visible = true;
            this.colRequiredDate.VisibleIndex = 2;
            this.colRequiredDate.Width = 80;
            // 
            // colItemcode
            // 
            this.colItemcode.ColumnEdit = this.bbtnViewItem;
            this.colItemcode.FieldName = "Itemcode";
            this.colItemcode.Name = "colItemcode";
            this.colItemcode.OptionsColumn.AllowSize = false;
            this.colItemcode.OptionsColumn.FixedWidth = true;
            this.colItemcode.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colItemcode.Visible = true;
            this.colItemcode.VisibleIndex = 3;
            this.colItemcode.Width = 140;
            // 
            // bbtnViewItem
            // 
            this.bbtnViewItem.AutoHeight = false;
            this.bbtnViewItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnViewItem.Name = "bbtnViewItem";
            this.bbtnViewItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnViewItem_ButtonClick);
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 5;
            this.colDescription.Width = 222;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Qty";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.OptionsColumn.AllowFocus = false;
            this.colQuantity.OptionsColumn.AllowSize = false;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 6;
            this.colQuantity.Width = 50;
            // 
            // colSupplierNumber
            // 
            this.colSupplierNumber.FieldName = "SupplierNumber";
            this.colSupplierNumber.Name = "colSupplierNumber";
            this.colSupplierNumber.Width = 86;
            // 
            // colSupplierName
            // 
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 7;
            // 
            // colIsAlias
            // 
            this.colIsAlias.FieldName = "IsAlias";
            this.colIsAlias.Name = "colIsAlias";
            this.colIsAlias.Width = 97;
            // 
            // colColour
            // 
            this.colColour.FieldName = "Colour";
            this.colColour.Name = "colColour";
            this.colColour.OptionsColumn.AllowEdit = false;
            this.colColour.OptionsColumn.AllowFocus = false;
            this.colColour.OptionsColumn.AllowSize = false;
            this.colColour.OptionsColumn.FixedWidth = true;
            this.colColour.OptionsColumn.ReadOnly = true;
            this.colColour.Visible = true;
            this.colColour.VisibleIndex = 7;
            this.colColour.Width = 80;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.OptionsColumn.AllowFocus = false;
            this.colSize.OptionsColumn.AllowSize = false;
            this.colSize.OptionsColumn.FixedWidth = true;
            this.colSize.OptionsColumn.ReadOnly = true;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 8;
            this.colSize.Width = 80;
            // 
            // colAliasItemcode
            // 
            this.colAliasItemcode.FieldName = "AliasItemcode";
            this.colAliasItemcode.Name = "colAliasItemcode";
            this.colAliasItemcode.OptionsColumn.AllowEdit = false;
            this.colAliasItemcode.OptionsColumn.AllowFocus = false;
            this.colAliasItemcode.OptionsColumn.AllowSize = false;
            this.colAliasItemcode.OptionsColumn.FixedWidth = true;
            this.colAliasItemcode.OptionsColumn.ReadOnly = true;
            this.colAliasItemcode.Visible = true;
            this.colAliasItemcode.VisibleIndex = 4;
            this.colAliasItemcode.Width = 140;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnChangeSupplier,
            this.bbtnCreateOrder});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1168, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 605);
            this.barDockControlBottom.Size = new System.Drawing.Size(1168, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 605);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1168, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 605);
            // 
            // bbtnChangeSupplier
            // 
            this.bbtnChangeSupplier.Caption = "Change Supplier";
            this.bbtnChangeSupplier.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnChangeSupplier.Glyph")));
            this.bbtnChangeSupplier.Id = 0;
            this.bbtnChangeSupplier.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnChangeSupplier.LargeGlyph")));
            this.bbtnChangeSupplier.Name = "bbtnChangeSupplier";
            this.bbtnChangeSupplier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnChangeSupplier_ItemClick);
            // 
            // bbtnCreateOrder
            // 
            this.bbtnCreateOrder.Caption = "Create Order";
            this.bbtnCreateOrder.Glyph = ((System.Drawing.Image)(resources.GetObject("bbtnCreateOrder.Glyph")));
            this.bbtnCreateOrder.Id = 1;
            this.bbtnCreateOrder.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbtnCreateOrder.LargeGlyph")));
            this.bbtnCreateOrder.Name = "bbtnCreateOrder";
            this.bbtnCreateOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnCreateOrder_ItemClick);
            // 
            // pumOrderProcess
            // 
            this.pumOrderProcess.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnCreateOrder),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnChangeSupplier)});
            this.pumOrderProcess.Manager = this.barManager1;
            this.pumOrderProcess.Name = "pumOrderProcess";
            // 
            // ctrlOrderItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ctrlOrderItems";
            this.Size = new System.Drawing.Size(1168, 605);
            this.Load += new System.EventHandler(this.ctrlOrderItems_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkByDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBranchFilter)).EndInit();
            this.grpBranchFilter.ResumeLayout(false);
            this.grpBranchFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranchCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSupplierList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBOItemToOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItemsToOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewBO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumOrderProcess)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
