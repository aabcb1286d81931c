namespace MelvinixCore
{
    /// <summary>A goods received voucher and its lines. Only existing GRVs are shown (IsNewGRV false); the view shows the type stored on the GRV.</summary>
    public class frmGRVN : frmRecordView
    {
        public bool IsNewGRV = false;
        public string GRVNum = "";
        public eNums.GRVType GType = eNums.GRVType.Backorder;

        public frmGRVN()
        {
            Name = "frmGRVN";
            Loader = f => clsFormView.LoadGRV(f, GRVNum);
        }
    }
}
