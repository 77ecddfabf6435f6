using System;
using log4net;
using log4net.Config;

namespace Valnotix.Business
{
    /// <summary>
    /// Writes errors through log4net, set up by the log4net section of the program's config file.
    /// </summary>
    public class Log4
    {
        private static readonly ILog log;

        static Log4()
        {
            XmlConfigurator.Configure();
            log = LogManager.GetLogger(typeof(Log4));
        }

        public static void LogError(string message, Exception ex)
        {
            log.Error(message, ex);
        }
    }
}
