namespace MelvinixCore.Classes
{
    /// <summary>One item found by the scan line (ctrlItemScanLine), ready to become an order line.</summary>
    public class ItemScannedLine
    {
        public string ItemCode { get; set; } = "";
        public string Description { get; set; } = "";
        public double UnitPrice { get; set; }
        public bool NotTally { get; set; }
        // IsAlias: the item has aliases (colour and size variants). IsAliasOnly: an alias code
        // was scanned, and AliasItemCode holds it.
        public bool IsAlias { get; set; }
        public bool IsAliasOnly { get; set; }
        public string AliasItemCode { get; set; } = "NA";
    }
}
