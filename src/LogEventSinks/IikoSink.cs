using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var msg = logEvent.RenderMessage(_formatProvider);
            // Only the Info and Warn paths use this text with the exception appended. Error passes
            // the exception separately instead.
            var text = logEvent.Exception == null ? msg : msg + Environment.NewLine + logEvent.Exception;
            // This test covers both Error and Fatal.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                Resto.Front.Api.PluginContext.Log.Error(msg, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                Resto.Front.Api.PluginContext.Log.Error(msg);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                Resto.Front.Api.PluginContext.Log.Info(text);
            }
            else
            {
                // Resto logging supports 3 log levels: Error, Info and Warn. So some of event levels will be
                // mapped to Warn, it's ok, better than skip something.
                Resto.Front.Api.PluginContext.Log.Warn(text);
            }
        }
    }
}
