/*
 * Exchange codes as signed bytes, with 0, Unknow, for none given.
 */
namespace galretra.flat
{

public enum Exchange : sbyte
{
  Unknow = 0,
  SH = 1,
  SZ = 2,
  BJ = 3,
  HK = 4,
};


}
