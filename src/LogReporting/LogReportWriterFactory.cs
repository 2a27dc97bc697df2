/*
 * Creates log managers: each call wraps the given builder in a new LogReportWriter, returned as
 * ILogManager.
 */
using LogManager;
using System.Runtime.CompilerServices;

namespace LogReporting
{
    public sealed class LogReportWriterFactory : ILogManagerFactory
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ILogManager CreateLogManager(ILogBuilder logBuilder)
        {
            return new LogReportWriter(logBuilder);
        }
    }
}
