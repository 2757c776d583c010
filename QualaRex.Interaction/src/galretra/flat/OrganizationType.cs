/*
 * Signed-byte organization codes, with zero as Unknown.
 */
namespace galretra.flat
{

public enum OrganizationType : sbyte
{
  Unknown = 0,
  Person = 1,
  Institution = 2,
  Production = 3,
  Corporation = 4,
};


}
