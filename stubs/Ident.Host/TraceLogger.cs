// Stand-in for the host's logger: writes every entry to System.Diagnostics.Trace.
using System;
using System.Diagnostics;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.Host
{
    public class TraceLogger : IQiagenLoggerFacade
    {
        public void Log(QiagenLogCategory category, Exception exception)
        {
            Trace.TraceError("{0}: {1}", category, exception);
        }

        public void Log(QiagenLogLevel level, QiagenLogCategory category, QiagenMessageBase message)
        {
            if (level == QiagenLogLevel.Error)
            {
                Trace.TraceError("{0}: {1}", category, message.Text);
            }
            else
            {
                Trace.TraceInformation("{0}: {1}", category, message.Text);
            }
        }
    }
}
