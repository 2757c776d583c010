/*
 * Launches a file by path when it exists, then can log the outcome and end the current process.
 */
using System;
using System.Diagnostics;

namespace AutoUpdate
{
  internal static class Process
  {

    public static void StartProgress(string path)
    {
      if (System.IO.File.Exists(path))
      {
        System.Diagnostics.Process.Start(path);
      }




    }
    public static void StartProgressAndExit(string path)
    {
      try
      {
        StartProgress(path);
        Logger.Instance.Info("移除上一个升级版本成功，准备启动当前版本：" + path);
      }
      catch (Exception ex)
      {
        Logger.Instance.Info("移除上一个升级版本失败：" + path + ".exe" + "\n" + ex.Message);
        System.Windows.MessageBox.Show("移除上一个升级版本失败：" + path + ex.Message);
        return;
      }
      finally
      {
        // Runs even after the catch returns, so the process always exits with code 0.
        Logger.Instance.Info("升级完成");
        Environment.Exit(0);
      }
    }
  }
}
