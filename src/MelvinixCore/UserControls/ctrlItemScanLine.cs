using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using melvinix;
using MelvinixCore.Classes;
using MelvinixDataLib;

namespace MelvinixCore.UserControls
{
    /// <summary>
    /// The scan line: an item code or alias code typed into txtScanLine and Enter looks the item up.
    /// When it is found the line is filled and txtScanLine is disabled, which tells the host to
    /// take ISCLine; the host enables the box again.
    /// </summary>
    public class ctrlItemScanLine : XtraUserControl
    {
        public LabelControl lblScanLine = new LabelControl { Name = "lblScanLine", Text = "Scan Item", Dock = DockStyle.Left, Width = 70 };
        public TextEdit txtScanLine = new TextEdit { Name = "txtScanLine", Dock = DockStyle.Fill };
        public bool IsWholesale { get; set; }
        public bool CustVatable { get; set; } = true;
        // Serial numbers are not tracked by this program, so serial items scan like any other.
        public bool AllowSerialItemSelect { get; set; }

        private ItemScannedLine Line = new ItemScannedLine();
        private Inventory Item;

        public ctrlItemScanLine()
        {
            Name = "ctrlItemScanLine";
            Height = 26;
            Controls.Add(txtScanLine);
            Controls.Add(lblScanLine);
        }

        /// <summary>
        /// The last scanned line, priced when read so that it follows IsWholesale and CustVatable as
        /// the host sets them: wholesale prices are exclusive, retail prices inclusive, and a retail
        /// price for a customer not charged VAT has the item's tax taken out.
        /// </summary>
        public ItemScannedLine ISCLine
        {
            get
            {
                if (Item != null)
                {
                    double Price = IsWholesale ? Convert.ToDouble(Item.WholesalePrice) : Convert.ToDouble(Item.RetailPrice);
                    if (!IsWholesale && !CustVatable)
                    {
                        double TaxPer = Convert.ToDouble(InventoryDLLINQ.GetItemTAXPercentage(Item.ItemCode, PubClass.MyTaxTypes));
                        Price = Price / ((TaxPer / 100) + 1);
                    }
                    Line.UnitPrice = Math.Round(Price, 2);
                }
                return Line;
            }
        }

        // Enter in the scan box scans; ProcessCmdKey sees the key whichever inner part of the box has focus.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter && txtScanLine.ContainsFocus)
            {
                ScanItem();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Looks up the code typed in txtScanLine (item code, else alias code) and clears the box.</summary>
        public void ScanItem()
        {
            string Code = txtScanLine.Text.Trim();
            txtScanLine.Text = "";
            if (Code == "") return;

            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                Inventory Inv = FDC.Inventories.Where(x => x.ItemCode == Code).FirstOrDefault();
                InventoryAlias Alias = null;
                if (Inv == null)
                {
                    Alias = FDC.InventoryAliases.Where(x => x.Alias == Code).FirstOrDefault();
                    if (Alias != null) Inv = FDC.Inventories.Where(x => x.ItemCode == Alias.ItemCode).FirstOrDefault();
                }
                if (Inv == null)
                {
                    XtraMessageBox.Show("Item not found", "Scan Item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Item = Inv;
                Line = new ItemScannedLine
                {
                    ItemCode = Inv.ItemCode,
                    Description = Inv.Description ?? "",
                    NotTally = Inv.NotTally,
                    IsAlias = Alias != null || FDC.InventoryAliases.Any(x => x.ItemCode == Inv.ItemCode),
                    IsAliasOnly = Alias != null,
                    AliasItemCode = Alias != null ? Alias.Alias : "NA"
                };
            }
            txtScanLine.Enabled = false;
        }
    }
}
