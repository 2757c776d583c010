/*
 * Report-state codes stored in one signed byte, with zero meaning unknown.
 */
namespace galretra.flat
{

public enum IPOReportStatus : sbyte
{
  UnknownIPOReportStatus = 0,
  Reported = 1,
  NotReported = 2,
};


}
