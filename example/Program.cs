/*
 * Builds a Serilog logger that writes through IikoSink, then logs entries at several levels.
 */
using System;
using Plugin.Extension;
using Serilog;

// Verbose lets the Debug call through, which Serilog's default minimum would drop.
var log = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
log.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
log.Debug("Checking the order");
log.Error(new InvalidOperationException("Order not found"), "Order failed");
log.Error("Printer not ready");
