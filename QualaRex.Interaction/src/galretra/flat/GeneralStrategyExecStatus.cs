/*
 * Names seven strategy execution states as signed-byte values; zero, the C# enum default, is
 * UNKNOWN.
 */
namespace galretra.flat
{

public enum GeneralStrategyExecStatus : sbyte
{
  UNKNOWN = 0,
  PENDING_NEW = 1,
  SUSPENDED = 2,
  PENDING_CANCEL = 3,
  FILLED = 4,
  FAIL = 5,
  EXCEPTIONAL = 6,
};


}
