/*
 * Position kinds stored as signed bytes; zero is unknown and values run through eight.
 */
namespace galretra.flat
{

public enum SecurityPositionType : sbyte
{
  UnknownPositionType = 0,
  CommonStockPositionType = 1,
  FundPositionType = 2,
  RightsOfferingPositionType = 3,
  RepoPositionType = 4,
  BondPositionType = 5,
  REITsType = 6,
  OptionType = 7,
  AdditionalPositionType = 8,
};


}
