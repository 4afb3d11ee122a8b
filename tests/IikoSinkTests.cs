/*
 * Checks the Serilog iiko sink end to end: a real logger writes through it, and the test compares
 * captured standard output, one line per entry as level then message.
 */
using Serilog;
using System;
using System.Globalization;
using System.IO;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        // Logs as a plug-in does and returns what reached the plugin log (the stand-in writes it to standard output).
        private static string Log(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var console = Console.Out;
            var output = new StringWriter();
            // Restored in finally, so a throwing write still leaves later tests on the real
            // console.
            Console.SetOut(output);
            try
            {
                // Verbose minimum lets every level reach the sink.
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        [Fact]
        public void RendersMessageWithFormatProvider()
        {
            var output = Log(new CultureInfo("de-DE"), log => log.Information("Sum {Sum}", 99.5));

            // German culture renders 99.5 as "99,5".
            Assert.Equal("INFO Sum 99,5" + Environment.NewLine, output);
        }

        [Fact]
        public void SendsEachLevelToItsPluginLogMember()
        {
            var error = new InvalidOperationException("Terminal not found");
            var output = Log(null, log =>
            {
                log.Verbose("verbose");
                log.Debug("debug");
                log.Information(error, "info");
                log.Warning(error, "warning");
                log.Error("error");
                log.Error(error, "failed");
                log.Fatal(error, "fatal");
            });

            // Verbose and Debug arrive as WARN; Information and Warning print the exception on its
            // own following line; Error appends it after a space; the final empty entry gives the
            // trailing newline.
            var expected = new[] { "WARN verbose", "WARN debug", "INFO info", error.ToString(), "WARN warning", error.ToString(), "ERROR error", "ERROR failed " + error, "ERROR fatal " + error, "" };
            Assert.Equal(string.Join(Environment.NewLine, expected), output);
        }
    }
}
