/*
 * Signed-byte IPO status codes, with zero as the unknown value.
 */
namespace galretra.flat
{

public enum IPOStatus : sbyte
{
  UnknownIPOStatus = 0,
  CashShort = 1,
  CashOK = 2,
  Unprocessed = 3,
};


}
