/*
 * Account states as signed bytes; zero marks an unknown status.
 */
namespace galretra.flat
{

public enum SecurityAccountStatus : sbyte
{
  UnknownStatus = 0,
  Normal = 1,
  Frozen = 2,
  Close = 3,
};


}
