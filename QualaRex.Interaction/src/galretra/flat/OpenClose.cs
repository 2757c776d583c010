/*
 * Signed-byte open and close codes, with zero as the unknown value.
 */
namespace galretra.flat
{

public enum OpenClose : sbyte
{
  UNKNOWN_OPENCLOSE = 0,
  OPEN = 1,
  CLOSE = 2,
  CLOSE_TODAY = 3,
  CLOSE_YESTERDAY = 4,
};


}
