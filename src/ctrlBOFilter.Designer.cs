namespace DorroNia
{
    partial class ctrlBOFilter
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrlBOFilter));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkSBSalesPAll = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.luUserList = new DevExpress.XtraEditors.LookUpEdit();
            this.bsUserList = new System.Windows.Forms.BindingSource(this.components);
            this.chkByDate = new DevExpress.XtraEditors.CheckEdit();
            this.pnlDTP = new DevExpress.XtraEditors.PanelControl();
            this.bgwLoadReport = new System.ComponentModel.BackgroundWorker();
            this.rgBOOrBOItems = new DevExpress.XtraEditors.RadioGroup();
            this.btnProcess = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.pgpProcessing = new DevExpress.XtraWaitForm.ProgressPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.rgOptions = new DevExpress.XtraEditors.RadioGroup();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grpDateOptions = new DevExpress.XtraEditors.GroupControl();
            this.rgDates = new DevExpress.XtraEditors.RadioGroup();
            this.grpBranchFilter = new DevExpress.XtraEditors.GroupControl();
            this.cmbBranch = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.bsBranchCodes = new System.Windows.Forms.BindingSource(this.components);
            this.lblBranch = new DevExpress.XtraEditors.LabelControl();
            this.xtbBO = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bsBOFilteredList = new System.Windows.Forms.BindingSource(this.components);
            this.gvBOList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewBO = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBODate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequiredDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bbtnViewCust = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colOrderUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInclusive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBranchCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSBSalesPAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUserList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBOOrBOItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDateOptions)).BeginInit();
            this.grpDateOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBranchFilter)).BeginInit();
            this.grpBranchFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranchCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtbBO)).BeginInit();
            this.xtbBO.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBOFilteredList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBOList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewBO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewCust)).BeginInit();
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
            this.panelControl1.TabIndex = 2;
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
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.panelControl2.Controls.Add(this.chkSBSalesPAll);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.luUserList);
            this.panelControl2.Controls.Add(this.chkByDate);
            this.panelControl2.Controls.Add(this.pnlDTP);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1168, 38);
            this.panelControl2.TabIndex = 3;
            // 
            // chkSBSalesPAll
            // 
            this.chkSBSalesPAll.EditValue = true;
            this.chkSBSalesPAll.Location = new System.Drawing.Point(673, 9);
            this.chkSBSalesPAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSBSalesPAll.Name = "chkSBSalesPAll";
            this.chkSBSalesPAll.Properties.Caption = "All";
            this.chkSBSalesPAll.Size = new System.Drawing.Size(44, 20);
            this.chkSBSalesPAll.TabIndex = 35;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(415, 11);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(62, 16);
            this.labelControl10.TabIndex = 33;
            this.labelControl10.Text = "Created By";
            // 
            // luUserList
            // 
            this.luUserList.EditValue = "...";
            this.luUserList.Location = new System.Drawing.Point(483, 8);
            this.luUserList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.luUserList.Name = "luUserList";
            this.luUserList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luUserList.Properties.DataSource = this.bsUserList;
            this.luUserList.Properties.DisplayMember = "Username";
            this.luUserList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.luUserList.Properties.ValueMember = "Username";
            this.luUserList.Size = new System.Drawing.Size(184, 23);
            this.luUserList.TabIndex = 34;
            this.luUserList.EditValueChanged += new System.EventHandler(this.luUserList_EditValueChanged);
            // 
            // bsUserList
            // 
            this.bsUserList.DataSource = typeof(MelvinixReports.clsReports.UserList);
            // 
            // chkByDate
            // 
            this.chkByDate.EditValue = true;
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
            // rgBOOrBOItems
            // 
            this.rgBOOrBOItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgBOOrBOItems.Location = new System.Drawing.Point(2, 28);
            this.rgBOOrBOItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgBOOrBOItems.Name = "rgBOOrBOItems";
            this.rgBOOrBOItems.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgBOOrBOItems.Properties.Appearance.Options.UseBackColor = true;
            this.rgBOOrBOItems.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgBOOrBOItems.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Backorders"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Backorder Items")});
            this.rgBOOrBOItems.Size = new System.Drawing.Size(148, 52);
            this.rgBOOrBOItems.TabIndex = 171;
            this.rgBOOrBOItems.SelectedIndexChanged += new System.EventHandler(this.rgBOOrBOItems_SelectedIndexChanged);
            // 
            // btnProcess
            // 
            this.btnProcess.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnProcess.Image = ((System.Drawing.Image)(resources.GetObject("btnProcess.Image")));
            this.btnProcess.Location = new System.Drawing.Point(2, 435);
            this.btnProcess.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(152, 38);
            this.btnProcess.TabIndex = 167;
            this.btnProcess.Text = "Get Backorders";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.pgpProcessing);
            this.panelControl3.Controls.Add(this.btnProcess);
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Controls.Add(this.groupControl2);
            this.panelControl3.Controls.Add(this.grpDateOptions);
            this.panelControl3.Controls.Add(this.grpBranchFilter);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(0, 38);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(156, 534);
            this.panelControl3.TabIndex = 4;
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
            this.pgpProcessing.Location = new System.Drawing.Point(2, 473);
            this.pgpProcessing.Name = "pgpProcessing";
            this.pgpProcessing.Size = new System.Drawing.Size(152, 47);
            this.pgpProcessing.TabIndex = 1;
            this.pgpProcessing.Text = "progressPanel1";
            this.pgpProcessing.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.rgOptions);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(2, 226);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(152, 209);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.Text = "Status Options";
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
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Not Ordered"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Not Received"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Not Invoiced"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Completed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Closed"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Cancelled")});
            this.rgOptions.Size = new System.Drawing.Size(148, 179);
            this.rgOptions.TabIndex = 170;
            this.rgOptions.SelectedIndexChanged += new System.EventHandler(this.rgOptions_SelectedIndexChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.rgBOOrBOItems);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(2, 144);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(152, 82);
            this.groupControl2.TabIndex = 7;
            this.groupControl2.Text = "Filter Options";
            this.groupControl2.Visible = false;
            // 
            // grpDateOptions
            // 
            this.grpDateOptions.Controls.Add(this.rgDates);
            this.grpDateOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDateOptions.Location = new System.Drawing.Point(2, 62);
            this.grpDateOptions.Name = "grpDateOptions";
            this.grpDateOptions.Size = new System.Drawing.Size(152, 82);
            this.grpDateOptions.TabIndex = 6;
            this.grpDateOptions.Text = "Date Options";
            // 
            // rgDates
            // 
            this.rgDates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rgDates.Location = new System.Drawing.Point(2, 28);
            this.rgDates.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rgDates.Name = "rgDates";
            this.rgDates.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgDates.Properties.Appearance.Options.UseBackColor = true;
            this.rgDates.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgDates.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Backorder Date"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Required Date")});
            this.rgDates.Size = new System.Drawing.Size(148, 52);
            this.rgDates.TabIndex = 172;
            this.rgDates.SelectedIndexChanged += new System.EventHandler(this.rgDates_SelectedIndexChanged);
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
            // xtbBO
            // 
            this.xtbBO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtbBO.Location = new System.Drawing.Point(156, 38);
            this.xtbBO.Name = "xtbBO";
            this.xtbBO.SelectedTabPage = this.xtraTabPage1;
            this.xtbBO.Size = new System.Drawing.Size(1012, 534);
            this.xtbBO.TabIndex = 6;
            this.xtbBO.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1008, 507);
            this.xtraTabPage1.Text = "Backorders";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bsBOFilteredList;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gvBOList;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.bbtnViewBO,
            this.bbtnViewCust});
            this.gridControl1.Size = new System.Drawing.Size(1008, 507);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBOList});
            // 
            // bsBOFilteredList
            // 
            this.bsBOFilteredList.DataSource = typeof(DorroNia.clsBackorders.BOFilteredList);
            // 
            // gvBOList
            // 
            this.gvBOList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdKey,
            this.colBONumber,
            this.colBODate,
            this.colRequiredDate,
            this.colOrderNumber,
            this.colCustomerNumber,
            this.colCustomerName,
            this.colOrderUser,
            this.colCompleted,
            this.colClosed,
            this.colClosedDate,
            this.colCancelled,
            this.colInclusive,
            this.colBranchCode});
            this.gvBOList.GridControl = this.gridControl1;
            this.gvBOList.Name = "gvBOList";
            this.gvBOList.OptionsView.ColumnAutoWidth = false;
            this.gvBOList.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvBOList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvBOList.OptionsView.ShowGroupPanel = false;
            this.gvBOList.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvBOList_RowClick);
            this.gvBOList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvBOList_RowCellClick);
            this.gvBOList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvBOList_FocusedRowChanged);
            // 
            // colIdKey
            // 
            this.colIdKey.FieldName = "IdKey";
            this.colIdKey.Name = "colIdKey";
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
            // colOrderNumber
            // 
            this.colOrderNumber.FieldName = "OrderNumber";
            this.colOrderNumber.Name = "colOrderNumber";
            // 
            // colCustomerNumber
            // 
            this.colCustomerNumber.FieldName = "CustomerNumber";
            this.colCustomerNumber.Name = "colCustomerNumber";
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Customer";
            this.colCustomerName.ColumnEdit = this.bbtnViewCust;
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowSize = false;
            this.colCustomerName.OptionsColumn.FixedWidth = true;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 3;
            this.colCustomerName.Width = 220;
            // 
            // bbtnViewCust
            // 
            this.bbtnViewCust.AutoHeight = false;
            this.bbtnViewCust.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bbtnViewCust.Name = "bbtnViewCust";
            this.bbtnViewCust.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bbtnViewCust_ButtonClick);
            // 
            // colOrderUser
            // 
            this.colOrderUser.Caption = "User";
            this.colOrderUser.FieldName = "OrderUser";
            this.colOrderUser.Name = "colOrderUser";
            this.colOrderUser.OptionsColumn.AllowEdit = false;
            this.colOrderUser.OptionsColumn.AllowFocus = false;
            this.colOrderUser.OptionsColumn.AllowSize = false;
            this.colOrderUser.OptionsColumn.FixedWidth = true;
            this.colOrderUser.OptionsColumn.ReadOnly = true;
            this.colOrderUser.Visible = true;
            this.colOrderUser.VisibleIndex = 4;
            // 
            // colCompleted
            // 
            this.colCompleted.FieldName = "Completed";
            this.colCompleted.Name = "colCompleted";
            this.colCompleted.OptionsColumn.AllowEdit = false;
            this.colCompleted.OptionsColumn.AllowFocus = false;
            this.colCompleted.OptionsColumn.AllowSize = false;
            this.colCompleted.OptionsColumn.FixedWidth = true;
            this.colCompleted.OptionsColumn.ReadOnly = true;
            this.colCompleted.Visible = true;
            this.colCompleted.VisibleIndex = 5;
            this.colCompleted.Width = 85;
            // 
            // colClosed
            // 
            this.colClosed.FieldName = "Closed";
            this.colClosed.Name = "colClosed";
            this.colClosed.OptionsColumn.AllowEdit = false;
            this.colClosed.OptionsColumn.AllowFocus = false;
            this.colClosed.OptionsColumn.AllowSize = false;
            this.colClosed.OptionsColumn.FixedWidth = true;
            this.colClosed.OptionsColumn.ReadOnly = true;
            this.colClosed.Visible = true;
            this.colClosed.VisibleIndex = 6;
            this.colClosed.Width = 70;
            // 
            // colClosedDate
            // 
            this.colClosedDate.FieldName = "ClosedDate";
            this.colClosedDate.Name = "colClosedDate";
            this.colClosedDate.OptionsColumn.AllowEdit = false;
            this.colClosedDate.OptionsColumn.AllowFocus = false;
            this.colClosedDate.OptionsColumn.AllowSize = false;
            this.colClosedDate.OptionsColumn.FixedWidth = true;
            this.colClosedDate.OptionsColumn.ReadOnly = true;
            this.colClosedDate.Visible = true;
            this.colClosedDate.VisibleIndex = 7;
            this.colClosedDate.Width = 90;
            // 
            // colCancelled
            // 
            this.colCancelled.FieldName = "Cancelled";
            this.colCancelled.Name = "colCancelled";
            this.colCancelled.OptionsColumn.AllowEdit = false;
            this.colCancelled.OptionsColumn.AllowFocus = false;
            this.colCancelled.OptionsColumn.AllowSize = false;
            this.colCancelled.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCancelled.OptionsColumn.FixedWidth = true;
            this.colCancelled.OptionsColumn.ReadOnly = true;
            this.colCancelled.Visible = true;
            this.colCancelled.VisibleIndex = 8;
            this.colCancelled.Width = 80;
            // 
            // colInclusive
            // 
            this.colInclusive.DisplayFormat.FormatString = "{0:N2}";
            this.colInclusive.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInclusive.FieldName = "Inclusive";
            this.colInclusive.Name = "colInclusive";
            this.colInclusive.OptionsColumn.AllowEdit = false;
            this.colInclusive.OptionsColumn.AllowFocus = false;
            this.colInclusive.OptionsColumn.AllowSize = false;
            this.colInclusive.OptionsColumn.FixedWidth = true;
            this.colInclusive.OptionsColumn.ReadOnly = true;
            this.colInclusive.Visible = true;
            this.colInclusive.VisibleIndex = 9;
            this.colInclusive.Width = 95;
            // 
            // colBranchCode
            // 
            this.colBranchCode.FieldName = "BranchCode";
            this.colBranchCode.Name = "colBranchCode";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.PageEnabled = false;
            this.xtraTabPage2.PageVisible = false;
            this.xtraTabPage2.Size = new System.Drawing.Size(1008, 507);
            this.xtraTabPage2.Text = "Backorder Items";
            // 
            // bgwLoadReport
            // 
            this.bgwLoadReport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadReport_DoWork);
            this.bgwLoadReport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadReport_RunWorkerCompleted);
            // 
            // ctrlBOFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtbBO);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "ctrlBOFilter";
            this.Size = new System.Drawing.Size(1168, 605);
            this.Load += new System.EventHandler(this.ctrlBOFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSBSalesPAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luUserList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDTP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgBOOrBOItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDateOptions)).EndInit();
            this.grpDateOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgDates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBranchFilter)).EndInit();
            this.grpBranchFilter.ResumeLayout(false);
            this.grpBranchFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBranchCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtbBO)).EndInit();
            this.xtbBO.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBOFilteredList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBOList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewBO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbtnViewCust)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.SimpleButton btnPrint;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnProcess;
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.BindingSource bsBranchCodes;
        private DevExpress.XtraEditors.LabelControl lblBranch;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cmbBranch;
        private DevExpress.XtraEditors.RadioGroup rgBOOrBOItems;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.RadioGroup rgOptions;
        private DevExpress.XtraEditors.GroupControl grpDateOptions;
        private DevExpress.XtraEditors.GroupControl grpBranchFilter;
        private DevExpress.XtraTab.XtraTabControl xtbBO;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.RadioGroup rgDates;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.ComponentModel.BackgroundWorker bgwLoadReport;
        private DevExpress.XtraEditors.CheckEdit chkByDate;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bsBOFilteredList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBOList;
        private DevExpress.XtraGrid.Columns.GridColumn colIdKey;
        private DevExpress.XtraGrid.Columns.GridColumn colBONumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colBODate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderUser;
        private DevExpress.XtraGrid.Columns.GridColumn colCompleted;
        private DevExpress.XtraGrid.Columns.GridColumn colClosed;
        private DevExpress.XtraGrid.Columns.GridColumn colClosedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelled;
        private DevExpress.XtraGrid.Columns.GridColumn colInclusive;
        private DevExpress.XtraGrid.Columns.GridColumn colRequiredDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBranchCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewBO;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewCust;
        private DevExpress.XtraWaitForm.ProgressPanel pgpProcessing;
        private System.Windows.Forms.BindingSource bsUserList;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit luUserList;
        private DevExpress.XtraEditors.CheckEdit chkSBSalesPAll;
    }
}
