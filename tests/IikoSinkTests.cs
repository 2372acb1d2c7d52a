/*
 * Checks that the Serilog sink writes each logged event to the host plugin log as one line, with
 * mapped levels and culture-aware rendering.
 */
using System;
using System.Globalization;
using System.IO;

using Resto.Front.Api;

using Serilog;

using Xunit;

namespace Plugin.Extension.Tests
{
	public class IikoSinkTests
	{
		private static string[] HostLines(IFormatProvider formatProvider, Action<ILogger> log)
		{
			var writer = new StringWriter();
			// The sink is expected to write through this static host log, so it is set before any
			// logging.
			PluginContext.Log = new PluginLog(writer);
			// The Debug minimum lets the debug event through, and disposing the logger before
			// reading ends logging first.
			using (var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink(formatProvider).CreateLogger())
				log(logger);
			return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
		}

		[Fact]
		public void EachLevelReachesTheHostLog()
		{
			var exception = new Exception("boom");
			var lines = HostLines(new CultureInfo("de-DE"), log =>
			{
				log.Information("paid {Sum}", 1.5);
				log.Error("failed");
				log.Error(exception, "failed");
				log.Fatal(exception, "down");
				log.Warning(exception, "slow");
				log.Debug("debug");
			});
			// Fatal maps to Error, Debug maps to Warn, a warning drops its exception, and de-DE
			// renders 1.5 as 1,5.
			Assert.Equal(new[] { "Info paid 1,5", "Error failed", "Error failed " + exception, "Error down " + exception, "Warn slow", "Warn debug" }, lines);
		}

		[Fact]
		public void NoFormatProviderRendersWithTheCurrentCulture()
		{
			var culture = CultureInfo.CurrentCulture;
			CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
			try
			{
				Assert.Equal(new[] { "Info paid 12,25" }, HostLines(null, log => log.Information("paid {Sum}", 12.25m)));
			}
			finally
			{
				// Restoring the culture keeps fr-FR from leaking into later tests.
				CultureInfo.CurrentCulture = culture;
			}
		}
	}
}
