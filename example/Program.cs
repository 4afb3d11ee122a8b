// Plays an iikoFront plug-in that logs through this library: each line printed is what iikoFront's plug-in log receives.
using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

var log = new LoggerConfiguration()
    .MinimumLevel.Debug()
    .WriteTo.IikoSink(new CultureInfo("de-DE"))
    .CreateLogger();

log.Information("{Plugin} {Version} started", Consts.PluginName, Consts.ReleaseVersion);
// Reaches the plug-in log as a WARN line.
log.Debug("Order {Number} opened", 17);
log.Information("Order {Number} paid: {Sum}", 17, 99.5);
log.Warning("Printer {Name} is offline", "Kitchen");
log.Error(new InvalidOperationException("Terminal not found"), "Payment of order {Number} failed", 18);
