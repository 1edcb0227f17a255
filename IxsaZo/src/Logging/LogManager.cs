using System;
using IxsaZo.Support;

namespace IxsaZo.Logging
{
    public static class LogManager
    {
        public static Logger GetLogger(string name)
        {
            return new Logger(name);
        }
    }

    /// <summary>
    /// Writes one line per entry to standard error: level, logger name, message. The message is
    /// formatted only when arguments are given, so braces in a plain message stay as they are.
    /// </summary>
    public class Logger
    {
        private readonly string name;

        public Logger(string name)
        {
            this.name = name;
        }

        public void Debug(string format, params object[] args) => Write("DEBUG", format, args);

        public void Info(string format, params object[] args) => Write("INFO", format, args);

        public void Warn(string format, params object[] args) => Write("WARN", format, args);

        public void Error(string format, params object[] args) => Write("ERROR", format, args);

        public void WarnException(string message, Exception exception) => Write("WARN", message + Environment.NewLine + exception.FormattedBacktrace(), null);

        public void ErrorException(string message, Exception exception) => Write("ERROR", message + Environment.NewLine + exception.FormattedBacktrace(), null);

        private void Write(string level, string format, object[] args)
        {
            var message = args == null || args.Length == 0 ? format : string.Format(format, args);
            Console.Error.WriteLine($"{level} {name}: {message}");
        }
    }
}
