/*
 * Commission setting categories; FirstCategory, 0, is the only value.
 */
namespace galretra.flat
{

public enum CommissionSetType : sbyte
{
  FirstCategory = 0,
};


}
