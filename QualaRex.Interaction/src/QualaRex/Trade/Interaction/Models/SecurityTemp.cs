namespace QualaRex.Trade.Interaction.Models
{
    /// <summary>
    /// Lookup result that supplies a name and tick size for the lazy SymbolName getters.
    /// </summary>
    public class SecurityTemp
    {
        /// <summary>
        /// 证券名称
        /// </summary>
        public string SymbolName { get; set; }

        /// <summary>
        /// 最小报价单位
        /// </summary>
        public double TickSize { get; set; }
    }
}
