/*
 * Checks what IikoSink hands the host log. HostLog redirects the console, runs the given writes
 * against a fresh Verbose logger and returns the captured text.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    // What the host log received: the stand-in writes it to standard output.
    static string HostLog(IFormatProvider formatProvider, Action<ILogger> write)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
        // Normalizing newlines keeps the expected strings identical on every platform.
        return output.ToString().Replace(Environment.NewLine, "\n");
    }

    [Fact]
    public void EachLevelLandsAsCommented()
    {
        var received = HostLog(null, log =>
        {
            log.Error(new Exception("boom"), "Order {Id} failed", 7);
            log.Error("No printer");
            log.Information("Started");
            log.Fatal(new Exception("lost"), "Shutting down");
            log.Debug("Checking");
        });
        // Fatal and Debug are both expected as WARN, and the exception text follows its message on
        // a new line.
        Assert.Equal("ERROR Order 7 failed\nSystem.Exception: boom\nERROR No printer\nINFO Started\nWARN Shutting down\nWARN Checking\n", received);
    }

    [Fact]
    public void FormatProviderRendersTheMessage()
    {
        // The German culture uses a comma as its decimal separator, so 12.5m must render as 12,5.
        var received = HostLog(new CultureInfo("de-DE"), log => log.Information("Total {Sum}", 12.5m));
        Assert.Equal("INFO Total 12,5\n", received);
    }
}
