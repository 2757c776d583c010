/*
 * Lists the Trade and Quotation network types and a slave variant of each.
 */
namespace QualaRex.Framework.Model {
	public enum NetworkType {
		Trade,
		Quotation,
		TradeSlave,
		QuotationSlave
	}
}
