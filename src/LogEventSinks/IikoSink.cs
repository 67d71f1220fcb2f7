/*
 * Forwards Serilog events to the host's plugin log. Each message is rendered with an optional
 * format provider, and its level is mapped to Error, Info or Warn.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        /// <summary>
        /// The provider may be null; it is passed unchanged to RenderMessage for each event.
        /// </summary>
        public IikoSink(IFormatProvider formatProvider) {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);

            // Only Error and Fatal events carry their exception across; an exception attached to a
            // lower level event is dropped.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null) {
                PluginContext.Log.Error(message, logEvent.Exception);
            } else if (logEvent.Level >= LogEventLevel.Error) {
                PluginContext.Log.Error(message);
            } else if (logEvent.Level <= LogEventLevel.Information) {
                PluginContext.Log.Info(message);
            } else {
                PluginContext.Log.Warn(message);
            }
        }
    }
}
