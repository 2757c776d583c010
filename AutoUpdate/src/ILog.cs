/*
 * Logging contract: debug and info levels, each taking one message string.
 */
namespace AutoUpdate
{
  public interface ILog
  {
    void Debug(string message);
    void Info(string message);
  }
}
