/*
 * Selects one of four cost price rules, stored as a signed byte.
 */
namespace galretra.flat
{

public enum CostPriceRule : sbyte
{
  BuyAvgPrice = 0,
  HoldingCostPrice = 1,
  ShareCostPrice = 2,
  BreakEvenPrice = 3,
};


}
