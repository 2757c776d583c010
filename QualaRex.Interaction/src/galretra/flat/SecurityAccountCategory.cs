/*
 * Account categories, stored as one signed byte in FlatBuffers tables.
 */
namespace galretra.flat
{

public enum SecurityAccountCategory : sbyte
{
  Normal = 0,
  Institution = 1,
  Fund = 2,
  Corporation = 3,
};


}
