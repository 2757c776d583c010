/*
 * Writes timestamped lines to a per-day log file under update/log in the application base
 * directory, through one lazily created shared instance. Creating it prepares the folder and file
 * and writes a start banner; each later Info or Debug call appends one line.
 */
using System;
using System.IO;
using System.Text;
using System.Windows;

namespace AutoUpdate
{
  public class Logger : ILog
  {

    private static Logger instance;
    private Logger()
    {
      try
      {
        string logDir= Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update", "log");
        if (!Directory.Exists(logDir))
        {
          Directory.CreateDirectory(logDir);
        }

        logPath = Path.Combine(logDir, DateTime.Now.ToString("yyyyMMdd") + ".log");
      
        // For a missing file, GetCreationTime returns a date in 1601, so this branch also runs,
        // and Delete does nothing then.
        if (File.GetCreationTime(logPath) <= DateTime.Now.AddYears(-1))
        {

          File.Delete(logPath);
        }
        using (StreamWriter streaml = new StreamWriter(logPath, true, Encoding.Default))
        {
          streaml.WriteLine("====================" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + "开始自动升级" + "====================");
          streaml.Close();
        }
      }
      catch(Exception ex) 
      {
        Info(ex.Message);
      }
    }

    public static Logger Instance
    {
      get
      {

        if (instance == null)
        {
          instance = new Logger();
        }
        return instance;
      }
    }
    public  void Debug(string message)
    {
      Info(message);
    }
    /// <summary>
    /// Opens and closes the file on every call, and swallows any write failure.
    /// </summary>
    public void Info(string message)
    {
      try
      {
        using (StreamWriter streaml = new StreamWriter(logPath, true, Encoding.Default))
        {
          streaml.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + message);
          streaml.Close();
        }
      }
      catch (Exception) 
      {
      }
    }

    private static string logPath = string.Empty;
  }

}
