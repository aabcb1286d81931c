using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace DorroNia
{
    /// <summary>The main window: the backorder list and the items to order, each in a tab, and a New Backorder button.</summary>
    public class frmMain : XtraForm
    {
        public XtraTabControl xtcScreens = new XtraTabControl();
        public SimpleButton btnNewBackorder = new SimpleButton();
        public ctrlBOFilter BOFilter = new ctrlBOFilter();
        public ctrlOrderItems OrderItems = new ctrlOrderItems();

        public frmMain()
        {
            Text = "Backorders";
            Size = new System.Drawing.Size(1200, 720);
            btnNewBackorder.Text = "New Backorder";
            btnNewBackorder.Name = "btnNewBackorder";
            btnNewBackorder.Dock = DockStyle.Top;
            btnNewBackorder.Click += (s, e) => new frmBackorder { IsNewBO = true }.Show();
            xtcScreens.Dock = DockStyle.Fill;
            xtcScreens.TabPages.AddRange(new XtraTabPage[] { Host(BOFilter, BOFilter.btnClose, "Backorders"), Host(OrderItems, OrderItems.btnClose, "Order Items") });
            Controls.Add(xtcScreens);
            Controls.Add(btnNewBackorder);
        }

        /// <summary>Puts a screen in a tab; its Close button closes that tab.</summary>
        private XtraTabPage Host(Control ScreenControl, SimpleButton CloseButton, string Caption)
        {
            XtraTabPage Page = new XtraTabPage { Text = Caption };
            ScreenControl.Dock = DockStyle.Fill;
            Page.Controls.Add(ScreenControl);
            CloseButton.Click += (s, e) => xtcScreens.TabPages.Remove(Page);
            return Page;
        }
    }
}
