/*
 * Signed-byte currency codes; FundSecClearFlowReport reads 0, UnknownCurrency, when the field is
 * absent.
 */
namespace galretra.flat
{

public enum Currency : sbyte
{
  UnknownCurrency = 0,
  CNY = 1,
  HKD = 2,
};


}
