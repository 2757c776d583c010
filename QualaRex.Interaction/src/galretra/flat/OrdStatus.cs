/*
 * Signed-byte order states; OrderReportDetail falls back to UNKNOWN_STATUS (0) when the status is
 * absent.
 */
namespace galretra.flat
{

public enum OrdStatus : sbyte
{
  UNKNOWN_STATUS = 0,
  NEW = 1,
  PARTIALLY_FILLED = 2,
  FILLED = 3,
  CANCELED = 4,
  PENDING_CANCEL = 5,
  REJECTED = 6,
  PENDING_NEW = 7,
};


}
