/*
 * Tests capture what the registered sink passes to the host log by redirecting standard output,
 * where that log prints one line per entry. HostLog builds a fresh logger per test and restores
 * the console afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    // One class, so that its tests never redirect standard output at the same time.
    public class IikoSinkTests
    {
        private static string[] HostLog(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            var original = Console.Out;
            Console.SetOut(output);
            try {
                // The Debug minimum lets the second test's debug event reach the sink; Serilog's
                // default Information minimum would drop it.
                write(new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink(formatProvider).CreateLogger());
            } finally {
                // Restoring in finally keeps a failing write from leaving the console redirected.
                Console.SetOut(original);
            }
            // Removing empty entries drops the empty piece after the final newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void RegisteredSinkRendersWithFormatProviderAndKeepsErrorException()
        {
            var log = HostLog(new CultureInfo("de-DE"), logger => {
                logger.Information("Total {Total}", 12.5m);
                logger.Error(new InvalidOperationException("declined"), "Payment failed");
            });
            // German culture renders 12.5 as "12,5"; the exception was never thrown, so it has no
            // stack trace and its text is one line.
            Assert.Equal(new[] { "INFO Total 12,5", "ERROR Payment failed System.InvalidOperationException: declined" }, log);
        }

        [Fact]
        public void LevelsMapToHostLogAndOnlyErrorAndFatalKeepException()
        {
            var log = HostLog(null, logger => {
                logger.Debug("debug");
                logger.Fatal(new Exception("lost"), "fatal");
                logger.Warning(new Exception("lost"), "warning");
                logger.Error("error");
            });
            // Debug maps to INFO, Fatal to ERROR with its exception, and Warning drops its
            // exception.
            Assert.Equal(new[] { "INFO debug", "ERROR fatal System.Exception: lost", "WARN warning", "ERROR error" }, log);
        }
    }
}
