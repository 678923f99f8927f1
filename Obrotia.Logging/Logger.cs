using System;
using log4net;

namespace Obrotia.Logging
{
    /// <summary>
    /// The programs' log, written through log4net (each program configures log4net at its start).
    /// </summary>
    public static class Logger
    {
        private static readonly ILog log = LogManager.GetLogger("Obrotia");

        public static void LogError(string source, string message, string stackTrace)
        {
            log.Error(string.Format("{0}: {1}{2}{3}", source, message, Environment.NewLine, stackTrace));
        }

        public static void LogInfo(string message)
        {
            log.Info(message);
        }

        public static void LogDebug(string message)
        {
            log.Debug(message);
        }
    }
}
