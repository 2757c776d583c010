/*
 * Cash transfer kinds as signed bytes; None is an alias of UNKNOWN, and both are zero.
 */
namespace galretra.flat
{

public enum TransferCashType : sbyte
{
  UNKNOWN = 0,
  MAIN_DESK = 1,
  TWO_MARKET = 2,
  None = UNKNOWN,
};


}
