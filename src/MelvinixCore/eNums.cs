namespace MelvinixCore
{
    public static class eNums
    {
        /// <summary>What a goods received voucher was raised for.</summary>
        public enum GRVType
        {
            Backorder
        }
    }
}
