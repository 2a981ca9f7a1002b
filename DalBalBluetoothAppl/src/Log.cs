/*
 * Builds NLog configurations on demand and returns a logger. Each property read creates a new
 * LoggingConfiguration and assigns it to LogManager.Configuration, which replaces the
 * configuration for the whole process. The property read last therefore decides the targets for
 * all loggers. ExceptionLogger sends Debug and above to a file per level, while
 * ExceptionLoggerWithSmtp sends Error and above both to that file and by mail.
 */
using NLog;
using NLog.Config;
using NLog.Targets;

namespace DalBalBluetoothAppl
{
    public static class Log
    {
        public static Logger ExceptionLogger
        {
            get
            {
                var config = new LoggingConfiguration();
                var fileTarget = new FileTarget();
                config.AddTarget("file", fileTarget);
                // ${level} in the path gives one file per level; for example, error entries go to
                // Error.log under data/logs in the base directory.
                fileTarget.FileName = "${basedir}/data/logs/${level}.log";
                fileTarget.Layout = "${longdate} ${callsite} ${level} ${message} ${exception}";

                // Define rules
                LoggingRule rule = new LoggingRule("*", LogLevel.Debug, fileTarget);
                config.LoggingRules.Add(rule);

                // Activate the configuration
                LogManager.Configuration = config;

                // The layout's ${callsite} records where each entry was written from, whichever
                // logger name this call returns.
                return LogManager.GetCurrentClassLogger();
            }
        }

        public static Logger ExceptionLoggerWithSmtp
        {
            get
            {
                var config = new LoggingConfiguration();
                var fileTarget = new FileTarget();
                config.AddTarget("file", fileTarget);
                fileTarget.FileName = "${basedir}/data/logs/${level}.log";
                fileTarget.Layout = "${longdate} ${callsite} ${level} ${message} ${exception}";

                // Mail settings are fixed in code. Rule2 sends every Error-or-higher entry as a
                // mail using basic SMTP authentication.
                var mailtarget = new MailTarget();
                config.AddTarget("mail", mailtarget);
                mailtarget.SmtpServer = "mail.logserver.example";
                mailtarget.From = "logs@logserver.example";
                mailtarget.To = "logs@logserver.example";
                mailtarget.Subject = "Error Blue World";
                mailtarget.SmtpUserName = "logs@logserver.example";
                mailtarget.SmtpPassword = "SMTP_PASSWORD";
                mailtarget.SmtpAuthentication = SmtpAuthenticationMode.Basic;
                mailtarget.Layout = "${longdate} ${callsite} ${level} ${message} ${exception}";

                // Define rules
                LoggingRule rule1 = new LoggingRule("*", LogLevel.Error, fileTarget);
                config.LoggingRules.Add(rule1);
                LoggingRule rule2 = new LoggingRule("*", LogLevel.Error, mailtarget);
                config.LoggingRules.Add(rule2);

                // Activate the configuration
                LogManager.Configuration = config;

                return LogManager.GetCurrentClassLogger();
            }
        }
    }
}
