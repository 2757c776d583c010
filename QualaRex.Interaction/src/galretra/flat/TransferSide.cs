/*
 * Transfer sides as signed bytes, with zero marking an unknown side.
 */
namespace galretra.flat
{

public enum TransferSide : sbyte
{
  UnknownTransferSide = 0,
  Inner = 1,
  Transfer = 2,
};


}
