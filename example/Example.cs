#:project ../src/Plugin.Extension.csproj
using System;

using Plugin.Extension;

using Resto.Front.Api;

using Serilog;

// The host's part: it sets the plugin log before the plugin logs.
PluginContext.Log = new PluginLog(Console.Out);

using var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Warning("Printer is slow");
log.Error(new InvalidOperationException("no paper"), "Receipt failed");
