/*
 * Signed-byte market codes; the table readers return Unknown_Market (0) when a market field is
 * absent.
 */
namespace galretra.flat
{

public enum Market : sbyte
{
  Unknown_Market = 0,
  SH_A = 1,
  SH_B = 2,
  SH_HK = 3,
  SZ_A = 4,
  SZ_B = 5,
  SZ_HK = 6,
  SH_OPTION = 7,
  SZ_OPTION = 8,
  HK = 9,
  HK_SH = 10,
  HK_SZ = 11,
  NQ_A = 12,
  NQ_B = 13,
  BJ_A = 14,
  BJ_B = 15,
};


}
