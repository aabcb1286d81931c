namespace DorroNia
{
    partial class frmBackorder
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBackorder));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewItem = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bsInventoryBackOrder = new System.Windows.Forms.BindingSource();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseBackorder = new DevExpress.XtraEditors.SimpleButton();
            this.btnPlaceOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelBackorder = new DevExpress.XtraEditors.SimpleButton();
            this.btnTask = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.txtInclusive = new DevExpress.XtraEditors.TextEdit();
            this.txtVAT = new DevExpress.XtraEditors.TextEdit();
            this.txtExclusive = new DevExpress.XtraEditors.TextEdit();
            this.txtDisc = new DevExpress.XtraEditors.TextEdit();
            this.txtSubTotal = new DevExpress.XtraEditors.TextEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.pnlScanLine = new DevExpress.XtraEditors.PanelControl();
            this.txtNotes = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.bbtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bbtnInventoryView = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnAnalize = new DevExpress.XtraEditors.SimpleButton();
            this.deRequiredDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblOpen = new DevExpress.XtraEditors.LabelControl();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.lblRetail = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchCust = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit10 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit11 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.bsInventoryBackOrderLine = new System.Windows.Forms.BindingSource();
            this.gVLineItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colILineID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscounted_Total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderPlaced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderPlacedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnPO = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colOrdered = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.leSuppliers = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bsSupplierList = new System.Windows.Forms.BindingSource();
            this.colNotAvailable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpectedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGRVed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGRVNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnGRV = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colGRVDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnInvoice = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colInvoiceQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutstandingQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustDelivered = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliverDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAliasItemcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkAllInvoiced = new DevExpress.XtraEditors.CheckEdit();
            this.chkItemsReceived = new DevExpress.XtraEditors.CheckEdit();
            this.chkAllOrdered = new DevExpress.XtraEditors.CheckEdit();
            this.chkOrdersPlaced = new DevExpress.XtraEditors.CheckEdit();
            this.chkSaved = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventoryBackOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInclusive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVAT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExclusive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlScanLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnInventoryView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deRequiredDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRequiredDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventoryBackOrderLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gVLineItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leSuppliers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSupplierList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnGRV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllInvoiced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemsReceived.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllOrdered.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrdersPlaced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaved.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.SuspendLayout();
            // 
            // colPartNumber
            // 
            this.colPartNumber.Caption = "Itemcode";
            this.colPartNumber.ColumnEdit = this.bbtnViewItem;
            this.colPartNumber.FieldName = "PartNumber";
            this.colPartNumber.Name = "colPartNumber";
            this.colPartNumber.OptionsColumn.AllowMove = false;
            this.colPartNumber.OptionsColumn.AllowSize = false;
            this.colPartNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPartNumber.OptionsColumn.FixedWidth = true;
            this.colPartNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colPartNumber.Visible = true;
            this.colPartNumber.VisibleIndex = 1;
            this.colPartNumber.Width = 120;
            // 
            // bbtnViewItem
            // 
            this.bbtnViewItem.AutoHeight = false;
            this.bbtnViewItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.bbtnViewItem.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnViewItem.Name = "bbtnViewItem";
            this.bbtnViewItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnViewItem_ButtonClick);
            // 
            // bsInventoryBackOrder
            // 
            this.bsInventoryBackOrder.DataSource = typeof(MelvinixDataLib.InventoryBackOrder);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnUpdate);
            this.panelControl2.Controls.Add(this.btnCreateInvoice);
            this.panelControl2.Controls.Add(this.btnCloseBackorder);
            this.panelControl2.Controls.Add(this.btnPlaceOrder);
            this.panelControl2.Controls.Add(this.btnEmail);
            this.panelControl2.Controls.Add(this.btnPreview);
            this.panelControl2.Controls.Add(this.btnPrint);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.btnCancelBackorder);
            this.panelControl2.Controls.Add(this.btnTask);
            this.panelControl2.Controls.Add(this.btnClose);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 448);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(1);
            this.panelControl2.Size = new System.Drawing.Size(931, 29);
            this.panelControl2.TabIndex = 2;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.Location = new System.Drawing.Point(498, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(71, 23);
            this.btnUpdate.TabIndex = 63;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Visible = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnCreateInvoice
            // 
            this.btnCreateInvoice.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCreateInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnCreateInvoice.Image")));
            this.btnCreateInvoice.Location = new System.Drawing.Point(389, 3);
            this.btnCreateInvoice.Name = "btnCreateInvoice";
            this.btnCreateInvoice.Size = new System.Drawing.Size(108, 23);
            this.btnCreateInvoice.TabIndex = 3;
            this.btnCreateInvoice.Text = "Create Invoice";
            this.btnCreateInvoice.Visible = false;
            this.btnCreateInvoice.Click += new System.EventHandler(this.btnCreateInvoice_Click);
            // 
            // btnCloseBackorder
            // 
            this.btnCloseBackorder.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCloseBackorder.Image = ((System.Drawing.Image)(resources.GetObject("btnCloseBackorder.Image")));
            this.btnCloseBackorder.Location = new System.Drawing.Point(272, 3);
            this.btnCloseBackorder.Name = "btnCloseBackorder";
            this.btnCloseBackorder.Size = new System.Drawing.Size(117, 23);
            this.btnCloseBackorder.TabIndex = 9;
            this.btnCloseBackorder.Text = "Close Backorder";
            this.btnCloseBackorder.Visible = false;
            this.btnCloseBackorder.Click += new System.EventHandler(this.btnCloseBackorder_Click);
            // 
            // btnPlaceOrder
            // 
            this.btnPlaceOrder.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPlaceOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnPlaceOrder.Image")));
            this.btnPlaceOrder.Location = new System.Drawing.Point(569, 3);
            this.btnPlaceOrder.Name = "btnPlaceOrder";
            this.btnPlaceOrder.Size = new System.Drawing.Size(95, 23);
            this.btnPlaceOrder.TabIndex = 8;
            this.btnPlaceOrder.Text = "Place Order";
            this.btnPlaceOrder.Visible = false;
            this.btnPlaceOrder.Click += new System.EventHandler(this.btnPlaceOrder_Click);
            // 
            // btnEmail
            // 
            this.btnEmail.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnEmail.Image")));
            this.btnEmail.Location = new System.Drawing.Point(664, 3);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(66, 23);
            this.btnEmail.TabIndex = 7;
            this.btnEmail.Text = "Email";
            this.btnEmail.Visible = false;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.Location = new System.Drawing.Point(730, 3);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(66, 23);
            this.btnPreview.TabIndex = 6;
            this.btnPreview.Text = "Preview";
            this.btnPreview.Visible = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(796, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(66, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(862, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancelBackorder
            // 
            this.btnCancelBackorder.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancelBackorder.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelBackorder.Image")));
            this.btnCancelBackorder.Location = new System.Drawing.Point(155, 3);
            this.btnCancelBackorder.Name = "btnCancelBackorder";
            this.btnCancelBackorder.Size = new System.Drawing.Size(117, 23);
            this.btnCancelBackorder.TabIndex = 2;
            this.btnCancelBackorder.Text = "Cancel Backorder";
            this.btnCancelBackorder.Visible = false;
            this.btnCancelBackorder.Click += new System.EventHandler(this.btnCancelBackorder_Click);
            // 
            // btnTask
            // 
            this.btnTask.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTask.Image = ((System.Drawing.Image)(resources.GetObject("btnTask.Image")));
            this.btnTask.Location = new System.Drawing.Point(80, 3);
            this.btnTask.Name = "btnTask";
            this.btnTask.Size = new System.Drawing.Size(75, 23);
            this.btnTask.TabIndex = 1;
            this.btnTask.Text = "New Task";
            this.btnTask.Visible = false;
            this.btnTask.Click += new System.EventHandler(this.btnTask_Click);
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(3, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(77, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.txtInclusive);
            this.panelControl3.Controls.Add(this.txtVAT);
            this.panelControl3.Controls.Add(this.txtExclusive);
            this.panelControl3.Controls.Add(this.txtDisc);
            this.panelControl3.Controls.Add(this.txtSubTotal);
            this.panelControl3.Controls.Add(this.panelControl5);
            this.panelControl3.Controls.Add(this.txtNotes);
            this.panelControl3.Controls.Add(this.labelControl18);
            this.panelControl3.Controls.Add(this.labelControl17);
            this.panelControl3.Controls.Add(this.labelControl16);
            this.panelControl3.Controls.Add(this.labelControl15);
            this.panelControl3.Controls.Add(this.labelControl14);
            this.panelControl3.Controls.Add(this.labelControl13);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 333);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(931, 115);
            this.panelControl3.TabIndex = 3;
            // 
            // txtInclusive
            // 
            this.txtInclusive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "Inclusive", true));
            this.txtInclusive.EditValue = "0.00";
            this.txtInclusive.Location = new System.Drawing.Point(849, 89);
            this.txtInclusive.Name = "txtInclusive";
            this.txtInclusive.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtInclusive.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtInclusive.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtInclusive.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtInclusive.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtInclusive.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtInclusive.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtInclusive.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInclusive.Properties.ReadOnly = true;
            this.txtInclusive.Size = new System.Drawing.Size(76, 20);
            this.txtInclusive.TabIndex = 64;
            // 
            // txtVAT
            // 
            this.txtVAT.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "VAT", true));
            this.txtVAT.EditValue = "0.00";
            this.txtVAT.Location = new System.Drawing.Point(849, 67);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtVAT.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtVAT.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtVAT.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtVAT.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtVAT.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVAT.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtVAT.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtVAT.Properties.ReadOnly = true;
            this.txtVAT.Size = new System.Drawing.Size(76, 20);
            this.txtVAT.TabIndex = 63;
            // 
            // txtExclusive
            // 
            this.txtExclusive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "Exclusive", true));
            this.txtExclusive.EditValue = "0.00";
            this.txtExclusive.Location = new System.Drawing.Point(849, 46);
            this.txtExclusive.Name = "txtExclusive";
            this.txtExclusive.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtExclusive.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtExclusive.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtExclusive.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtExclusive.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtExclusive.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtExclusive.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtExclusive.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtExclusive.Properties.ReadOnly = true;
            this.txtExclusive.Size = new System.Drawing.Size(76, 20);
            this.txtExclusive.TabIndex = 62;
            // 
            // txtDisc
            // 
            this.txtDisc.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "Discount", true));
            this.txtDisc.EditValue = "0.00";
            this.txtDisc.Location = new System.Drawing.Point(849, 25);
            this.txtDisc.Name = "txtDisc";
            this.txtDisc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDisc.Properties.Appearance.Options.UseFont = true;
            this.txtDisc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDisc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDisc.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.txtDisc.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.txtDisc.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtDisc.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDisc.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtDisc.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtDisc.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtDisc.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDisc.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtDisc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDisc.Size = new System.Drawing.Size(76, 20);
            this.txtDisc.TabIndex = 61;
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "SubTotal", true));
            this.txtSubTotal.EditValue = "0.00";
            this.txtSubTotal.Location = new System.Drawing.Point(849, 4);
            this.txtSubTotal.Margin = new System.Windows.Forms.Padding(1);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtSubTotal.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSubTotal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtSubTotal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtSubTotal.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtSubTotal.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSubTotal.Properties.DisplayFormat.FormatString = "{0:N2}";
            this.txtSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSubTotal.Properties.ReadOnly = true;
            this.txtSubTotal.Size = new System.Drawing.Size(76, 20);
            this.txtSubTotal.TabIndex = 60;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.pnlScanLine);
            this.panelControl5.Location = new System.Drawing.Point(5, 5);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(764, 33);
            this.panelControl5.TabIndex = 59;
            // 
            // pnlScanLine
            // 
            this.pnlScanLine.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlScanLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScanLine.Location = new System.Drawing.Point(2, 2);
            this.pnlScanLine.Name = "pnlScanLine";
            this.pnlScanLine.Size = new System.Drawing.Size(760, 29);
            this.pnlScanLine.TabIndex = 4;
            this.pnlScanLine.Visible = false;
            // 
            // txtNotes
            // 
            this.txtNotes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "Notes", true));
            this.txtNotes.Location = new System.Drawing.Point(38, 43);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(731, 63);
            this.txtNotes.TabIndex = 26;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(4, 43);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(32, 13);
            this.labelControl18.TabIndex = 13;
            this.labelControl18.Text = "Notes:";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(777, 93);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(64, 13);
            this.labelControl17.TabIndex = 25;
            this.labelControl17.Text = "Total Amount";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(822, 72);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(19, 13);
            this.labelControl16.TabIndex = 24;
            this.labelControl16.Text = "VAT";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(801, 29);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(41, 13);
            this.labelControl15.TabIndex = 23;
            this.labelControl15.Text = "Discount";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(799, 50);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(44, 13);
            this.labelControl14.TabIndex = 22;
            this.labelControl14.Text = "Exclusive";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(795, 8);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(45, 13);
            this.labelControl13.TabIndex = 21;
            this.labelControl13.Text = "Sub Total";
            // 
            // bbtnDelete
            // 
            this.bbtnDelete.AutoHeight = false;
            this.bbtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("bbtnDelete.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, false)});
            this.bbtnDelete.Name = "bbtnDelete";
            this.bbtnDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnDelete_ButtonClick);
            // 
            // bbtnInventoryView
            // 
            this.bbtnInventoryView.AutoHeight = false;
            this.bbtnInventoryView.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "...", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.bbtnInventoryView.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.bbtnInventoryView.Name = "bbtnInventoryView";
            this.bbtnInventoryView.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnInventoryView_ButtonClick);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnAnalize);
            this.panelControl4.Controls.Add(this.deRequiredDate);
            this.panelControl4.Controls.Add(this.labelControl21);
            this.panelControl4.Controls.Add(this.textEdit1);
            this.panelControl4.Controls.Add(this.textEdit2);
            this.panelControl4.Controls.Add(this.textEdit3);
            this.panelControl4.Controls.Add(this.textEdit4);
            this.panelControl4.Controls.Add(this.textEdit5);
            this.panelControl4.Controls.Add(this.textEdit6);
            this.panelControl4.Controls.Add(this.textEdit7);
            this.panelControl4.Controls.Add(this.labelControl1);
            this.panelControl4.Controls.Add(this.labelControl3);
            this.panelControl4.Controls.Add(this.labelControl10);
            this.panelControl4.Controls.Add(this.lblOpen);
            this.panelControl4.Controls.Add(this.textEdit8);
            this.panelControl4.Controls.Add(this.lblRetail);
            this.panelControl4.Controls.Add(this.btnSearchCust);
            this.panelControl4.Controls.Add(this.textEdit10);
            this.panelControl4.Controls.Add(this.textEdit11);
            this.panelControl4.Controls.Add(this.labelControl20);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(931, 117);
            this.panelControl4.TabIndex = 57;
            // 
            // btnAnalize
            // 
            this.btnAnalize.Image = ((System.Drawing.Image)(resources.GetObject("btnAnalize.Image")));
            this.btnAnalize.Location = new System.Drawing.Point(213, 86);
            this.btnAnalize.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAnalize.Name = "btnAnalize";
            this.btnAnalize.Size = new System.Drawing.Size(74, 23);
            this.btnAnalize.TabIndex = 86;
            this.btnAnalize.Text = "Analize";
            this.btnAnalize.Click += new System.EventHandler(this.btnAnalize_Click);
            // 
            // deRequiredDate
            // 
            this.deRequiredDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "RequiredDate", true));
            this.deRequiredDate.EditValue = null;
            this.deRequiredDate.Location = new System.Drawing.Point(775, 50);
            this.deRequiredDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.deRequiredDate.Name = "deRequiredDate";
            this.deRequiredDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deRequiredDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deRequiredDate.Size = new System.Drawing.Size(148, 20);
            this.deRequiredDate.TabIndex = 85;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(700, 52);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(69, 13);
            this.labelControl21.TabIndex = 84;
            this.labelControl21.Text = "Required Date";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "AddressCode", true));
            this.textEdit1.Location = new System.Drawing.Point(147, 89);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit1.Size = new System.Drawing.Size(61, 20);
            this.textEdit1.TabIndex = 56;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "Address4", true));
            this.textEdit2.Location = new System.Drawing.Point(5, 89);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit2.Size = new System.Drawing.Size(137, 20);
            this.textEdit2.TabIndex = 55;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "Address3", true));
            this.textEdit3.Location = new System.Drawing.Point(5, 67);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit3.Size = new System.Drawing.Size(203, 20);
            this.textEdit3.TabIndex = 54;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "Address2", true));
            this.textEdit4.Location = new System.Drawing.Point(5, 47);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit4.Size = new System.Drawing.Size(203, 20);
            this.textEdit4.TabIndex = 53;
            // 
            // textEdit5
            // 
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "Address1", true));
            this.textEdit5.Location = new System.Drawing.Point(5, 26);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit5.Size = new System.Drawing.Size(203, 20);
            this.textEdit5.TabIndex = 52;
            // 
            // textEdit6
            // 
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "CustomerName", true));
            this.textEdit6.Location = new System.Drawing.Point(5, 5);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit6.Size = new System.Drawing.Size(203, 20);
            this.textEdit6.TabIndex = 51;
            // 
            // textEdit7
            // 
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "OrderUser", true));
            this.textEdit7.Location = new System.Drawing.Point(775, 72);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Size = new System.Drawing.Size(148, 20);
            this.textEdit7.TabIndex = 13;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(717, 74);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Text = "Created By";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(708, 95);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 13);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "Cancelled By";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(695, 29);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(74, 13);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = "Backorder Date";
            // 
            // lblOpen
            // 
            this.lblOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOpen.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpen.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblOpen.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOpen.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOpen.Location = new System.Drawing.Point(357, 32);
            this.lblOpen.Name = "lblOpen";
            this.lblOpen.Size = new System.Drawing.Size(196, 15);
            this.lblOpen.TabIndex = 3;
            this.lblOpen.Text = "OPEN";
            // 
            // textEdit8
            // 
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "CancelledBy", true));
            this.textEdit8.Location = new System.Drawing.Point(775, 93);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Size = new System.Drawing.Size(148, 20);
            this.textEdit8.TabIndex = 14;
            // 
            // lblRetail
            // 
            this.lblRetail.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRetail.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lblRetail.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRetail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRetail.Location = new System.Drawing.Point(357, 7);
            this.lblRetail.Name = "lblRetail";
            this.lblRetail.Size = new System.Drawing.Size(196, 20);
            this.lblRetail.TabIndex = 2;
            this.lblRetail.Text = "RETAIL";
            // 
            // btnSearchCust
            // 
            this.btnSearchCust.Location = new System.Drawing.Point(213, 5);
            this.btnSearchCust.Name = "btnSearchCust";
            this.btnSearchCust.Size = new System.Drawing.Size(31, 18);
            this.btnSearchCust.TabIndex = 1;
            this.btnSearchCust.Text = "...";
            this.btnSearchCust.Click += new System.EventHandler(this.btnSearchCust_Click);
            // 
            // textEdit10
            // 
            this.textEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "BODate", true));
            this.textEdit10.Location = new System.Drawing.Point(775, 26);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Size = new System.Drawing.Size(150, 20);
            this.textEdit10.TabIndex = 12;
            // 
            // textEdit11
            // 
            this.textEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "BONumber", true));
            this.textEdit11.Location = new System.Drawing.Point(775, 5);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Size = new System.Drawing.Size(150, 20);
            this.textEdit11.TabIndex = 6;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(679, 7);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(88, 13);
            this.labelControl20.TabIndex = 11;
            this.labelControl20.Text = "Backorder Number";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.bsInventoryBackOrderLine;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gVLineItems;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.bbtnViewItem,
            this.leSuppliers,
            this.bbtnPO,
            this.bbtnGRV,
            this.bbtnInvoice});
            this.gridControl2.Size = new System.Drawing.Size(931, 196);
            this.gridControl2.TabIndex = 58;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gVLineItems});
            // 
            // bsInventoryBackOrderLine
            // 
            this.bsInventoryBackOrderLine.DataMember = "InventoryBackOrderLines";
            this.bsInventoryBackOrderLine.DataSource = this.bsInventoryBackOrder;
            // 
            // gVLineItems
            // 
            this.gVLineItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDelete,
            this.colILineID,
            this.colBONumber,
            this.colPartNumber,
            this.colColour,
            this.colSize,
            this.colDescription,
            this.colQuantity,
            this.colUnitPrice,
            this.colTotal,
            this.colDiscount,
            this.colDiscounted_Total,
            this.colOrderPlaced,
            this.colOrderPlacedDate,
            this.colPONumber,
            this.colOrdered,
            this.colSupplierID,
            this.colNotAvailable,
            this.colExpectedDate,
            this.colGRVed,
            this.colGRVNumber,
            this.colGRVDate,
            this.colReceivedQty,
            this.colInvoiced,
            this.colInvoiceNumber,
            this.colInvoiceQty,
            this.colOutstandingQty,
            this.colCustDelivered,
            this.colDeliverDate,
            this.colAliasItemcode,
            this.colIsAlias});
            this.gVLineItems.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "Completed";
            formatConditionRuleExpression1.Expression = "[RequiredQty] = [InvoiceQty]";
            formatConditionRuleExpression1.PredefinedName = "Green Fill";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.gVLineItems.FormatRules.Add(gridFormatRule1);
            this.gVLineItems.GridControl = this.gridControl2;
            this.gVLineItems.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gVLineItems.Name = "gVLineItems";
            this.gVLineItems.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
            this.gVLineItems.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gVLineItems.OptionsView.ColumnAutoWidth = false;
            this.gVLineItems.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gVLineItems.OptionsView.EnableAppearanceEvenRow = true;
            this.gVLineItems.OptionsView.EnableAppearanceOddRow = true;
            this.gVLineItems.OptionsView.ShowFooter = true;
            this.gVLineItems.OptionsView.ShowGroupPanel = false;
            this.gVLineItems.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSupplierID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gVLineItems.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gVLineItems_RowClick);
            this.gVLineItems.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gVLineItems_RowCellClick);
            this.gVLineItems.ShownEditor += new System.EventHandler(this.gVLineItems_ShownEditor);
            this.gVLineItems.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gVLineItems_FocusedRowChanged);
            this.gVLineItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gVLineItems_CellValueChanged);
            // 
            // colDelete
            // 
            this.colDelete.ColumnEdit = this.bbtnDelete;
            this.colDelete.FieldName = "colDelete";
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.AllowSize = false;
            this.colDelete.OptionsColumn.FixedWidth = true;
            this.colDelete.OptionsColumn.ShowCaption = false;
            this.colDelete.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colDelete.ToolTip = "Remove Selected Record";
            this.colDelete.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 0;
            this.colDelete.Width = 29;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, false)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // colILineID
            // 
            this.colILineID.FieldName = "ID";
            this.colILineID.Name = "colILineID";
            // 
            // colBONumber
            // 
            this.colBONumber.FieldName = "BONumber";
            this.colBONumber.Name = "colBONumber";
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
            this.colColour.VisibleIndex = 2;
            this.colColour.Width = 59;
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
            this.colSize.VisibleIndex = 3;
            this.colSize.Width = 46;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowSize = false;
            this.colDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDescription.OptionsColumn.FixedWidth = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            this.colDescription.Width = 250;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Qty";
            this.colQuantity.DisplayFormat.FormatString = "{0:N0}";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "RequiredQty";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowMove = false;
            this.colQuantity.OptionsColumn.AllowSize = false;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RequiredQty", "{0:N0}")});
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            this.colQuantity.Width = 60;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.Caption = "Unit Price";
            this.colUnitPrice.DisplayFormat.FormatString = "{0:N2}";
            this.colUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.OptionsColumn.AllowMove = false;
            this.colUnitPrice.OptionsColumn.AllowSize = false;
            this.colUnitPrice.OptionsColumn.FixedWidth = true;
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 6;
            this.colUnitPrice.Width = 80;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "Total ";
            this.colTotal.DisplayFormat.FormatString = "{0:N2}";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.OptionsColumn.AllowFocus = false;
            this.colTotal.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colTotal.OptionsColumn.AllowMove = false;
            this.colTotal.OptionsColumn.AllowSize = false;
            this.colTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colTotal.OptionsColumn.FixedWidth = true;
            this.colTotal.OptionsColumn.ReadOnly = true;
            this.colTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", "{0:N2}")});
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 7;
            this.colTotal.Width = 90;
            // 
            // colDiscount
            // 
            this.colDiscount.Caption = "Disc%";
            this.colDiscount.DisplayFormat.FormatString = "{0:N2}";
            this.colDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.AllowMove = false;
            this.colDiscount.OptionsColumn.AllowSize = false;
            this.colDiscount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDiscount.OptionsColumn.FixedWidth = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 8;
            this.colDiscount.Width = 60;
            // 
            // colDiscounted_Total
            // 
            this.colDiscounted_Total.Caption = "Discounted Total";
            this.colDiscounted_Total.DisplayFormat.FormatString = "{0:N2}";
            this.colDiscounted_Total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscounted_Total.FieldName = "DiscountedTotal";
            this.colDiscounted_Total.Name = "colDiscounted_Total";
            this.colDiscounted_Total.OptionsColumn.AllowEdit = false;
            this.colDiscounted_Total.OptionsColumn.AllowFocus = false;
            this.colDiscounted_Total.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDiscounted_Total.OptionsColumn.AllowMove = false;
            this.colDiscounted_Total.OptionsColumn.AllowSize = false;
            this.colDiscounted_Total.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDiscounted_Total.OptionsColumn.FixedWidth = true;
            this.colDiscounted_Total.OptionsColumn.ReadOnly = true;
            this.colDiscounted_Total.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DiscountedTotal", "{0:N2}")});
            this.colDiscounted_Total.Visible = true;
            this.colDiscounted_Total.VisibleIndex = 9;
            this.colDiscounted_Total.Width = 90;
            // 
            // colOrderPlaced
            // 
            this.colOrderPlaced.Caption = "Order Created";
            this.colOrderPlaced.FieldName = "OrderPlaced";
            this.colOrderPlaced.Name = "colOrderPlaced";
            this.colOrderPlaced.OptionsColumn.AllowEdit = false;
            this.colOrderPlaced.OptionsColumn.AllowFocus = false;
            this.colOrderPlaced.OptionsColumn.AllowSize = false;
            this.colOrderPlaced.OptionsColumn.FixedWidth = true;
            this.colOrderPlaced.OptionsColumn.ReadOnly = true;
            this.colOrderPlaced.Visible = true;
            this.colOrderPlaced.VisibleIndex = 11;
            this.colOrderPlaced.Width = 70;
            // 
            // colOrderPlacedDate
            // 
            this.colOrderPlacedDate.Caption = "Order Create Date";
            this.colOrderPlacedDate.DisplayFormat.FormatString = "d";
            this.colOrderPlacedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOrderPlacedDate.FieldName = "OrderPlacedDate";
            this.colOrderPlacedDate.Name = "colOrderPlacedDate";
            this.colOrderPlacedDate.OptionsColumn.AllowEdit = false;
            this.colOrderPlacedDate.OptionsColumn.AllowFocus = false;
            this.colOrderPlacedDate.OptionsColumn.AllowSize = false;
            this.colOrderPlacedDate.OptionsColumn.FixedWidth = true;
            this.colOrderPlacedDate.OptionsColumn.ReadOnly = true;
            this.colOrderPlacedDate.Visible = true;
            this.colOrderPlacedDate.VisibleIndex = 12;
            this.colOrderPlacedDate.Width = 80;
            // 
            // colPONumber
            // 
            this.colPONumber.ColumnEdit = this.bbtnPO;
            this.colPONumber.FieldName = "PONumber";
            this.colPONumber.Name = "colPONumber";
            this.colPONumber.OptionsColumn.AllowSize = false;
            this.colPONumber.OptionsColumn.FixedWidth = true;
            this.colPONumber.OptionsColumn.ReadOnly = true;
            this.colPONumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colPONumber.Visible = true;
            this.colPONumber.VisibleIndex = 13;
            this.colPONumber.Width = 90;
            // 
            // bbtnPO
            // 
            this.bbtnPO.AutoHeight = false;
            this.bbtnPO.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnPO.Name = "bbtnPO";
            this.bbtnPO.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnPO_ButtonClick);
            // 
            // colOrdered
            // 
            this.colOrdered.FieldName = "Ordered";
            this.colOrdered.Name = "colOrdered";
            this.colOrdered.OptionsColumn.AllowEdit = false;
            this.colOrdered.OptionsColumn.AllowFocus = false;
            this.colOrdered.OptionsColumn.AllowSize = false;
            this.colOrdered.OptionsColumn.FixedWidth = true;
            this.colOrdered.OptionsColumn.ReadOnly = true;
            this.colOrdered.Visible = true;
            this.colOrdered.VisibleIndex = 14;
            this.colOrdered.Width = 70;
            // 
            // colSupplierID
            // 
            this.colSupplierID.Caption = "Supplier";
            this.colSupplierID.ColumnEdit = this.leSuppliers;
            this.colSupplierID.FieldName = "SupplierID";
            this.colSupplierID.Name = "colSupplierID";
            this.colSupplierID.OptionsColumn.AllowSize = false;
            this.colSupplierID.OptionsColumn.FixedWidth = true;
            this.colSupplierID.Visible = true;
            this.colSupplierID.VisibleIndex = 10;
            this.colSupplierID.Width = 150;
            // 
            // leSuppliers
            // 
            this.leSuppliers.AutoHeight = false;
            this.leSuppliers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leSuppliers.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Supplier")});
            this.leSuppliers.DataSource = this.bsSupplierList;
            this.leSuppliers.DisplayMember = "Name";
            this.leSuppliers.Name = "leSuppliers";
            this.leSuppliers.ValueMember = "SupplierNumber";
            // 
            // bsSupplierList
            // 
            this.bsSupplierList.DataSource = typeof(MelvinixDataLib.SupplierLINQ.SuppNameList);
            // 
            // colNotAvailable
            // 
            this.colNotAvailable.Caption = "Not Avail";
            this.colNotAvailable.FieldName = "NotAvailable";
            this.colNotAvailable.Name = "colNotAvailable";
            this.colNotAvailable.OptionsColumn.AllowEdit = false;
            this.colNotAvailable.OptionsColumn.AllowFocus = false;
            this.colNotAvailable.OptionsColumn.AllowSize = false;
            this.colNotAvailable.OptionsColumn.FixedWidth = true;
            this.colNotAvailable.OptionsColumn.ReadOnly = true;
            this.colNotAvailable.Width = 60;
            // 
            // colExpectedDate
            // 
            this.colExpectedDate.DisplayFormat.FormatString = "d";
            this.colExpectedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExpectedDate.FieldName = "ExpectedDate";
            this.colExpectedDate.Name = "colExpectedDate";
            this.colExpectedDate.OptionsColumn.AllowSize = false;
            this.colExpectedDate.OptionsColumn.FixedWidth = true;
            this.colExpectedDate.OptionsColumn.ReadOnly = true;
            this.colExpectedDate.Visible = true;
            this.colExpectedDate.VisibleIndex = 15;
            this.colExpectedDate.Width = 80;
            // 
            // colGRVed
            // 
            this.colGRVed.Caption = "GRV";
            this.colGRVed.FieldName = "GRVed";
            this.colGRVed.Name = "colGRVed";
            this.colGRVed.OptionsColumn.AllowSize = false;
            this.colGRVed.OptionsColumn.FixedWidth = true;
            this.colGRVed.OptionsColumn.ReadOnly = true;
            this.colGRVed.Visible = true;
            this.colGRVed.VisibleIndex = 16;
            this.colGRVed.Width = 48;
            // 
            // colGRVNumber
            // 
            this.colGRVNumber.ColumnEdit = this.bbtnGRV;
            this.colGRVNumber.FieldName = "GRVNumber";
            this.colGRVNumber.Name = "colGRVNumber";
            this.colGRVNumber.OptionsColumn.FixedWidth = true;
            this.colGRVNumber.OptionsColumn.ReadOnly = true;
            this.colGRVNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colGRVNumber.Visible = true;
            this.colGRVNumber.VisibleIndex = 17;
            this.colGRVNumber.Width = 90;
            // 
            // bbtnGRV
            // 
            this.bbtnGRV.AutoHeight = false;
            this.bbtnGRV.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnGRV.Name = "bbtnGRV";
            this.bbtnGRV.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnGRV_ButtonClick);
            // 
            // colGRVDate
            // 
            this.colGRVDate.DisplayFormat.FormatString = "d";
            this.colGRVDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGRVDate.FieldName = "GRVDate";
            this.colGRVDate.Name = "colGRVDate";
            this.colGRVDate.OptionsColumn.FixedWidth = true;
            this.colGRVDate.OptionsColumn.ReadOnly = true;
            this.colGRVDate.Visible = true;
            this.colGRVDate.VisibleIndex = 18;
            this.colGRVDate.Width = 80;
            // 
            // colReceivedQty
            // 
            this.colReceivedQty.Caption = "Rec Qty";
            this.colReceivedQty.DisplayFormat.FormatString = "{0:N0}";
            this.colReceivedQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReceivedQty.FieldName = "ReceivedQty";
            this.colReceivedQty.Name = "colReceivedQty";
            this.colReceivedQty.OptionsColumn.AllowEdit = false;
            this.colReceivedQty.OptionsColumn.AllowFocus = false;
            this.colReceivedQty.OptionsColumn.FixedWidth = true;
            this.colReceivedQty.OptionsColumn.ReadOnly = true;
            this.colReceivedQty.Visible = true;
            this.colReceivedQty.VisibleIndex = 19;
            this.colReceivedQty.Width = 48;
            // 
            // colInvoiced
            // 
            this.colInvoiced.FieldName = "Invoiced";
            this.colInvoiced.Name = "colInvoiced";
            this.colInvoiced.OptionsColumn.AllowEdit = false;
            this.colInvoiced.OptionsColumn.AllowFocus = false;
            this.colInvoiced.OptionsColumn.AllowSize = false;
            this.colInvoiced.OptionsColumn.FixedWidth = true;
            this.colInvoiced.OptionsColumn.Printable = DevExpress.Utils.DefaultBoolean.True;
            this.colInvoiced.Visible = true;
            this.colInvoiced.VisibleIndex = 20;
            this.colInvoiced.Width = 70;
            // 
            // colInvoiceNumber
            // 
            this.colInvoiceNumber.ColumnEdit = this.bbtnInvoice;
            this.colInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoiceNumber.Name = "colInvoiceNumber";
            this.colInvoiceNumber.OptionsColumn.AllowSize = false;
            this.colInvoiceNumber.OptionsColumn.FixedWidth = true;
            this.colInvoiceNumber.OptionsColumn.ReadOnly = true;
            this.colInvoiceNumber.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colInvoiceNumber.Visible = true;
            this.colInvoiceNumber.VisibleIndex = 21;
            this.colInvoiceNumber.Width = 90;
            // 
            // bbtnInvoice
            // 
            this.bbtnInvoice.AutoHeight = false;
            this.bbtnInvoice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnInvoice.Name = "bbtnInvoice";
            this.bbtnInvoice.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnInvoice_ButtonClick);
            // 
            // colInvoiceQty
            // 
            this.colInvoiceQty.Caption = "Inv Qty";
            this.colInvoiceQty.DisplayFormat.FormatString = "{0:N0}";
            this.colInvoiceQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoiceQty.FieldName = "InvoiceQty";
            this.colInvoiceQty.Name = "colInvoiceQty";
            this.colInvoiceQty.OptionsColumn.AllowSize = false;
            this.colInvoiceQty.OptionsColumn.FixedWidth = true;
            this.colInvoiceQty.OptionsColumn.ReadOnly = true;
            this.colInvoiceQty.Visible = true;
            this.colInvoiceQty.VisibleIndex = 22;
            this.colInvoiceQty.Width = 48;
            // 
            // colOutstandingQty
            // 
            this.colOutstandingQty.Caption = "Outs Qty";
            this.colOutstandingQty.DisplayFormat.FormatString = "{0:N0}";
            this.colOutstandingQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOutstandingQty.FieldName = "OutstandingQty";
            this.colOutstandingQty.Name = "colOutstandingQty";
            this.colOutstandingQty.OptionsColumn.AllowSize = false;
            this.colOutstandingQty.OptionsColumn.FixedWidth = true;
            this.colOutstandingQty.OptionsColumn.ReadOnly = true;
            this.colOutstandingQty.Visible = true;
            this.colOutstandingQty.VisibleIndex = 23;
            this.colOutstandingQty.Width = 48;
            // 
            // colCustDelivered
            // 
            this.colCustDelivered.Caption = "Delivered";
            this.colCustDelivered.FieldName = "CustDelivered";
            this.colCustDelivered.Name = "colCustDelivered";
            this.colCustDelivered.OptionsColumn.AllowSize = false;
            this.colCustDelivered.OptionsColumn.FixedWidth = true;
            this.colCustDelivered.OptionsColumn.ReadOnly = true;
            this.colCustDelivered.Visible = true;
            this.colCustDelivered.VisibleIndex = 24;
            // 
            // colDeliverDate
            // 
            this.colDeliverDate.Caption = "Date Delivered";
            this.colDeliverDate.DisplayFormat.FormatString = "d";
            this.colDeliverDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDeliverDate.FieldName = "DeliverDate";
            this.colDeliverDate.Name = "colDeliverDate";
            this.colDeliverDate.OptionsColumn.AllowEdit = false;
            this.colDeliverDate.OptionsColumn.AllowFocus = false;
            this.colDeliverDate.OptionsColumn.AllowSize = false;
            this.colDeliverDate.OptionsColumn.FixedWidth = true;
            this.colDeliverDate.Visible = true;
            this.colDeliverDate.VisibleIndex = 25;
            this.colDeliverDate.Width = 80;
            // 
            // colAliasItemcode
            // 
            this.colAliasItemcode.FieldName = "AliasItemcode";
            this.colAliasItemcode.Name = "colAliasItemcode";
            this.colAliasItemcode.Visible = true;
            this.colAliasItemcode.VisibleIndex = 26;
            // 
            // colIsAlias
            // 
            this.colIsAlias.FieldName = "IsAlias";
            this.colIsAlias.Name = "colIsAlias";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.chkAllInvoiced);
            this.panelControl1.Controls.Add(this.chkItemsReceived);
            this.panelControl1.Controls.Add(this.chkAllOrdered);
            this.panelControl1.Controls.Add(this.chkOrdersPlaced);
            this.panelControl1.Controls.Add(this.chkSaved);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 313);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(931, 20);
            this.panelControl1.TabIndex = 59;
            // 
            // chkAllInvoiced
            // 
            this.chkAllInvoiced.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkAllInvoiced.Location = new System.Drawing.Point(424, 1);
            this.chkAllInvoiced.Name = "chkAllInvoiced";
            this.chkAllInvoiced.Properties.Caption = "All Items Invoiced";
            this.chkAllInvoiced.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkAllInvoiced.Properties.PictureChecked = ((System.Drawing.Image)(resources.GetObject("chkAllInvoiced.Properties.PictureChecked")));
            this.chkAllInvoiced.Properties.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("chkAllInvoiced.Properties.PictureUnchecked")));
            this.chkAllInvoiced.Properties.ReadOnly = true;
            this.chkAllInvoiced.Size = new System.Drawing.Size(113, 20);
            this.chkAllInvoiced.TabIndex = 68;
            // 
            // chkItemsReceived
            // 
            this.chkItemsReceived.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkItemsReceived.Location = new System.Drawing.Point(308, 1);
            this.chkItemsReceived.Name = "chkItemsReceived";
            this.chkItemsReceived.Properties.Caption = "All Items Received";
            this.chkItemsReceived.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkItemsReceived.Properties.PictureChecked = ((System.Drawing.Image)(resources.GetObject("chkItemsReceived.Properties.PictureChecked")));
            this.chkItemsReceived.Properties.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("chkItemsReceived.Properties.PictureUnchecked")));
            this.chkItemsReceived.Properties.ReadOnly = true;
            this.chkItemsReceived.Size = new System.Drawing.Size(116, 20);
            this.chkItemsReceived.TabIndex = 67;
            // 
            // chkAllOrdered
            // 
            this.chkAllOrdered.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkAllOrdered.Location = new System.Drawing.Point(227, 1);
            this.chkAllOrdered.Name = "chkAllOrdered";
            this.chkAllOrdered.Properties.Caption = "All Ordered";
            this.chkAllOrdered.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkAllOrdered.Properties.PictureChecked = ((System.Drawing.Image)(resources.GetObject("chkAllOrdered.Properties.PictureChecked")));
            this.chkAllOrdered.Properties.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("chkAllOrdered.Properties.PictureUnchecked")));
            this.chkAllOrdered.Properties.ReadOnly = true;
            this.chkAllOrdered.Size = new System.Drawing.Size(81, 20);
            this.chkAllOrdered.TabIndex = 65;
            // 
            // chkOrdersPlaced
            // 
            this.chkOrdersPlaced.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkOrdersPlaced.Location = new System.Drawing.Point(105, 1);
            this.chkOrdersPlaced.Name = "chkOrdersPlaced";
            this.chkOrdersPlaced.Properties.Caption = "All Orders Created";
            this.chkOrdersPlaced.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkOrdersPlaced.Properties.PictureChecked = ((System.Drawing.Image)(resources.GetObject("chkOrdersPlaced.Properties.PictureChecked")));
            this.chkOrdersPlaced.Properties.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("chkOrdersPlaced.Properties.PictureUnchecked")));
            this.chkOrdersPlaced.Properties.ReadOnly = true;
            this.chkOrdersPlaced.Size = new System.Drawing.Size(122, 20);
            this.chkOrdersPlaced.TabIndex = 66;
            // 
            // chkSaved
            // 
            this.chkSaved.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsInventoryBackOrder, "Saved", true));
            this.chkSaved.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkSaved.Location = new System.Drawing.Point(43, 1);
            this.chkSaved.Name = "chkSaved";
            this.chkSaved.Properties.Caption = "Saved";
            this.chkSaved.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkSaved.Properties.PictureChecked = ((System.Drawing.Image)(resources.GetObject("chkSaved.Properties.PictureChecked")));
            this.chkSaved.Properties.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("chkSaved.Properties.PictureUnchecked")));
            this.chkSaved.Properties.ReadOnly = true;
            this.chkSaved.Size = new System.Drawing.Size(62, 20);
            this.chkSaved.TabIndex = 64;
            // 
            // labelControl12
            // 
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl12.Location = new System.Drawing.Point(0, 1);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Padding = new System.Windows.Forms.Padding(4, 1, 4, 0);
            this.labelControl12.Size = new System.Drawing.Size(43, 14);
            this.labelControl12.TabIndex = 63;
            this.labelControl12.Text = "Status:";
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.gridControl2);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Location = new System.Drawing.Point(0, 117);
            this.panelControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(931, 196);
            this.panelControl6.TabIndex = 60;
            // 
            // frmBackorder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 477);
            this.Controls.Add(this.panelControl6);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmBackorder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backorder";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBackorder_FormClosing);
            this.Load += new System.EventHandler(this.frmBackorder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventoryBackOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInclusive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVAT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExclusive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlScanLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnInventoryView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deRequiredDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deRequiredDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInventoryBackOrderLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gVLineItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leSuppliers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSupplierList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnGRV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllInvoiced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkItemsReceived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllOrdered.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOrdersPlaced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSaved.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCloseBackorder;
        private DevExpress.XtraEditors.SimpleButton btnPlaceOrder;
        private DevExpress.XtraEditors.SimpleButton btnEmail;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCreateInvoice;
        private DevExpress.XtraEditors.SimpleButton btnCancelBackorder;
        private DevExpress.XtraEditors.SimpleButton btnTask;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit txtInclusive;
        private DevExpress.XtraEditors.TextEdit txtVAT;
        private DevExpress.XtraEditors.TextEdit txtExclusive;
        private DevExpress.XtraEditors.TextEdit txtDisc;
        private DevExpress.XtraEditors.TextEdit txtSubTotal;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl pnlScanLine;
        private DevExpress.XtraEditors.MemoEdit txtNotes;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnInventoryView;
        private System.Windows.Forms.BindingSource bsInventoryBackOrder;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.DateEdit deRequiredDate;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblOpen;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.LabelControl lblRetail;
        private DevExpress.XtraEditors.SimpleButton btnSearchCust;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gVLineItems;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colILineID;
        private DevExpress.XtraGrid.Columns.GridColumn colBONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPartNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscounted_Total;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderPlaced;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderPlacedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdered;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierID;
        private DevExpress.XtraGrid.Columns.GridColumn colNotAvailable;
        private DevExpress.XtraGrid.Columns.GridColumn colExpectedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colGRVed;
        private DevExpress.XtraGrid.Columns.GridColumn colGRVNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colGRVDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivedQty;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiced;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOutstandingQty;
        private DevExpress.XtraGrid.Columns.GridColumn colCustDelivered;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliverDate;
        private System.Windows.Forms.BindingSource bsInventoryBackOrderLine;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit leSuppliers;
        private System.Windows.Forms.BindingSource bsSupplierList;
        public DevExpress.XtraEditors.SimpleButton btnUpdate;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnPO;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CheckEdit chkSaved;
        private DevExpress.XtraEditors.CheckEdit chkAllOrdered;
        private DevExpress.XtraEditors.CheckEdit chkOrdersPlaced;
        private DevExpress.XtraGrid.Columns.GridColumn colColour;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAliasItemcode;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAlias;
        private DevExpress.XtraEditors.CheckEdit chkItemsReceived;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnGRV;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnInvoice;
        private DevExpress.XtraEditors.CheckEdit chkAllInvoiced;
        private DevExpress.XtraEditors.SimpleButton btnAnalize;
    }
}
