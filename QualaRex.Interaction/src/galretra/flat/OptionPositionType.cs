/*
 * Signed-byte option position codes; PositionReport reads UnknownOptionPositionType (0) when the
 * field is absent.
 */
namespace galretra.flat
{

public enum OptionPositionType : sbyte
{
  UnknownOptionPositionType = 0,
  LongPosition = 1,
  ShortPosition = 2,
  CoveredPosition = 3,
};


}
