using System;
using System.Globalization;
using Plugin.Extension;
using Serilog;

// The first argument names the culture that renders the messages; without it the current culture does.
var formatProvider = args.Length > 0 ? new CultureInfo(args[0]) : null;
var logger = new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger();
logger.Information("Order total {Total}", 12.5m);
logger.Warning("Printer {Printer} is offline", "Kitchen");
logger.Error(new InvalidOperationException("Payment declined"), "Order {Order} failed", 42);
