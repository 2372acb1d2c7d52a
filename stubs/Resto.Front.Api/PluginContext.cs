// Stand-in for the host's plugin API, not the host: only what src calls. A real plugin build
// references the host's own Resto.Front.Api.
using System;
using System.IO;

namespace Resto.Front.Api
{
	/// <summary>
	/// What the host hands the plugin; the host sets Log before the plugin runs.
	/// </summary>
	public static class PluginContext
	{
		public static PluginLog Log { get; set; }
	}

	/// <summary>
	/// The host's plugin log: one line a call, the level and then the message.
	/// </summary>
	public class PluginLog
	{
		private readonly TextWriter _writer;

		public PluginLog(TextWriter writer)
		{
			_writer = writer;
		}

		public void Info(string message) => _writer.WriteLine("Info " + message);

		public void Warn(string message) => _writer.WriteLine("Warn " + message);

		public void Error(string message) => _writer.WriteLine("Error " + message);

		public void Error(string message, Exception exception) => _writer.WriteLine("Error " + message + " " + exception);
	}
}
