/*
 * Two-market directions as signed bytes; zero marks an unknown operation.
 */
namespace galretra.flat
{

public enum TwoMarketDirection : sbyte
{
  UnknownOperation = 0,
  Local = 1,
  Peer = 2,
};


}
