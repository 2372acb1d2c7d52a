/*
 * Adds a Serilog sink-configuration extension that attaches an IikoSink, so configured loggers
 * forward their events to the plugin's log.
 */
using System;

using Plugin.Extension.LogEventSinks;

using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
	public static class LoggerSinkConfigurationExtensions
	{
		/// <summary>
		/// A null formatProvider is allowed; the sink then renders each message with the current
		/// culture when it emits.
		/// </summary>
		public static LoggerConfiguration IikoSink(
			this LoggerSinkConfiguration loggerConfiguration,
			IFormatProvider formatProvider = null)
		{
			return loggerConfiguration.Sink(new IikoSink(formatProvider));
		}
	}
}
