/*
 * Credit position kinds as signed bytes; 0 marks an unknown kind.
 */
namespace galretra.flat
{

public enum CreditPositionType : sbyte
{
  Unknown_CreditPositionType = 0,
  NormalPosition = 1,
  SpecialPosition = 2,
};


}
