/*
 * Option kind as a signed byte, with 0 meaning unknown.
 */
namespace galretra.flat
{

public enum CallOrPut : sbyte
{
  UnknownCallOrPut = 0,
  CALL = 1,
  PUT = 2,
};


}
