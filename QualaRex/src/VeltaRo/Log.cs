/*
 * Adapts AutoUpdate.ILog to LogHelper for update-time logging; both Debug and Info write through
 * LogHelper.Debug.
 */
using System.Windows;


using QualaRex.Framework.Log;

namespace VeltaRo
{
    /// <summary>
    /// 自动更新软件时的日志
    /// </summary>
    public class Log : AutoUpdate.ILog
    {
        public void Debug(string message)
        {
            LogHelper.Debug(message);
        }

        public void Info(string message)
        {
            LogHelper.Debug(message);
        }
    }
}
