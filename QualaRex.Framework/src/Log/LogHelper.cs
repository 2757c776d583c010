/*
 * Exposes static Debug, Info and Error calls that forward to one log4net logger named logger,
 * configured once from log4net.config by the static constructor on first use.
 */
using log4net;
using System;
using System.IO;

namespace QualaRex.Framework.Log
{
    public class LogHelper
    {
        private static ILog logger;

        static LogHelper()
        {
            log4net.Config.XmlConfigurator.Configure(new System.IO.FileInfo("log4net.config"));
            logger = log4net.LogManager.GetLogger("logger");
        }

        public static void Debug(string msg)
        {
            logger.Debug(msg);
        }

        public static void Info(string msg)
        {
            logger.Info(msg);
        }

        public static void Error(string msg)
        {
            logger.Error(msg);
        }
        /// <summary>
        /// A null exception is ignored; otherwise ToString is logged, so the stack trace is
        /// included.
        /// </summary>
        public static void Error(Exception ex)
        {
            if (ex == null)
            {
                return;
            }
            logger.Error(ex.ToString());
        }
    }
}
