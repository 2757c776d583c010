using System;

namespace AutoUpdate
{
  internal static class Program
  {
    /// <summary>
    /// AutoUpdate.exe "path of the program to start": logs, starts it and exits.
    /// </summary>
    [STAThread]
    private static void Main(string[] args)
    {
      Logger.Instance.Info("参数：" + string.Join(" ", args));
      Process.StartProgressAndExit(args.Length > 0 ? args[0] : string.Empty);
    }
  }
}
