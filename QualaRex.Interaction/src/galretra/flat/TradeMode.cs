/*
 * Trading modes as signed bytes: zero for one market, one for two.
 */
namespace galretra.flat
{

public enum TradeMode : sbyte
{
  OneMarket = 0,
  TwoMarket = 1,
};


}
