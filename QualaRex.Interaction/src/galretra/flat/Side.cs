/*
 * Order sides as signed bytes; zero is unknown, and values run consecutively through fourteen.
 */
namespace galretra.flat
{

public enum Side : sbyte
{
  UNKNOWN_SIDE = 0,
  BUY = 1,
  SELL = 2,
  MarginBuy = 3,
  ShortSell = 4,
  BuyRepay = 5,
  SellRepay = 6,
  CashRepay = 7,
  StockRepay = 8,
  CollateralTransIn = 9,
  CollateralTransOut = 10,
  Creation = 11,
  Redemption = 12,
  Exercise = 13,
  CombinationExercise = 14,
};


}
