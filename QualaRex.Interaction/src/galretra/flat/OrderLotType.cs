/*
 * Signed-byte lot-size codes, with zero as the unknown value.
 */
namespace galretra.flat
{

public enum OrderLotType : sbyte
{
  Unknown_HkOrderLotType = 0,
  BoardLot = 1,
  OddLot = 2,
};


}
