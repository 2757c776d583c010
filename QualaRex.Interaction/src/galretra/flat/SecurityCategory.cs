/*
 * Security kinds as signed bytes, with zero meaning unknown category.
 */
namespace galretra.flat
{

public enum SecurityCategory : sbyte
{
  Unknown_SecurityCategory = 0,
  STOCK = 1,
  FUND = 2,
  BOND = 3,
  REITs = 4,
  OPTION = 5,
};


}
