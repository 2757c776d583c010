/*
 * Lists trade business categories as signed-byte values 1 to 20, with 0 reserved for an unknown
 * type.
 */
namespace galretra.flat
{

public enum BusinessType : sbyte
{
  UnknownTradeType = 0,
  Auction = 1,
  Repo = 2,
  IPO = 3,
  Convert = 4,
  PutBack = 5,
  RightsOffering = 6,
  ETFCR = 7,
  OFCR = 8,
  MoneyCR = 9,
  Margin = 10,
  Option = 11,
  BlockIntentOrders = 12,
  BlockPricingOrders = 13,
  BlockExecutionOrders = 14,
  BlockOtherTypesOfOrders = 15,
  BlockOrdersAfterHourClosePx = 16,
  BlockOrdersAfterHourAvgPx = 17,
  AfterHourPricingTrading = 18,
  OnlineVoting = 19,
  AdditionalIssue = 20,
};


}
