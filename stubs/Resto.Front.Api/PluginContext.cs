// Stand-in for iikoFront's plug-in API (Resto.Front.Api): iikoFront, the host program that loads plug-ins,
// is not rebuilt here. It holds only what src/ calls; its log writes each line with its level to standard output.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Error(string message, Exception exception);
    }

    public static class PluginContext
    {
        public static ILog Log { get; } = new ConsoleLog();

        private class ConsoleLog : ILog
        {
            public void Info(string message) => Write("INFO", message);

            public void Warn(string message) => Write("WARN", message);

            public void Error(string message) => Write("ERROR", message);

            public void Error(string message, Exception exception) => Write("ERROR", message + " " + exception);

            private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
        }
    }
}
