/*
 * Names a strategy order side as a signed byte; the zero default is UNKNOWN, not BUY.
 */
namespace galretra.flat
{

public enum GeneralStrategyOrderSide : sbyte
{
  UNKNOWN = 0,
  BUY = 1,
  SELL = 2,
};


}
