/*
 * Signed-byte order type codes from 0 to 10, with zero as the unknown value.
 */
namespace galretra.flat
{

public enum OrdType : sbyte
{
  Unknown_OrdType = 0,
  LIMIT = 1,
  HK_ENHANCED_LIMIT = 2,
  BEST_OR_CANCEL = 3,
  BEST5_OR_LIMIT = 4,
  BEST5_OR_CANCEL = 5,
  NEAR_BEST = 6,
  FAR_BEST = 7,
  LIMIT_FILL_OR_KILL = 8,
  FILL_OR_KILL = 9,
  HK_AUCTION_LIMIT = 10,
};


}
