/*
 * Signed-byte profit-and-loss rules; zero, the default value, is NoContainsSellCommission.
 */
namespace galretra.flat
{

public enum PositionPNLRule : sbyte
{
  NoContainsSellCommission = 0,
  ContainsSellCommission = 1,
  PNLContainsCommission = 2,
};


}
