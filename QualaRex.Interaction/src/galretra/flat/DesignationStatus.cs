/*
 * Designation states as signed bytes, from 0, Undesignated, to 5.
 */
namespace galretra.flat
{

public enum DesignationStatus : sbyte
{
  Undesignated = 0,
  Designated = 1,
  NewDesignated = 2,
  Designating = 3,
  CancelDesignating = 4,
  CancelNewDesignating = 5,
};


}
