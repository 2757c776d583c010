namespace QualaRex.Trade.Order
{
    /// <summary>
    /// Null is zero, so an unassigned field defaults to no mode.
    /// </summary>
    public enum EnumViewType
    {
        /// <summary>모드없음(기본)</summary>
        Null = 0,

        /// <summary>일반에서 시장가로 표시</summary>
        Market = 1,

        /// <summary>조건에서 일반주문으로 표시</summary>
        OrdType = 2,
    }
}
