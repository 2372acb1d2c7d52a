using System;
using System.Globalization;

using Resto.Front.Api;

using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
	/// <summary>
	/// Forwards each Serilog event into the host plugin log, so PluginContext must be initialized
	/// before events are emitted.
	/// </summary>
	public class IikoSink : ILogEventSink
	{
		private readonly IFormatProvider _formatProvider;

		public IikoSink(IFormatProvider formatProvider)
		{
			_formatProvider = formatProvider;
		}

		public void Emit(LogEvent logEvent)
		{
			var message = logEvent.RenderMessage(_formatProvider ?? CultureInfo.CurrentCulture);
			// Error and Fatal go to Error with their exception; Debug, Verbose and Warning fall
			// through to Warn, and exceptions on those levels are dropped.
			if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
				PluginContext.Log.Error(message, logEvent.Exception);
			else if (logEvent.Level >= LogEventLevel.Error)
				PluginContext.Log.Error(message);
			else if (logEvent.Level == LogEventLevel.Information)
				PluginContext.Log.Info(message);
			else
				PluginContext.Log.Warn(message);
		}
	}
}
