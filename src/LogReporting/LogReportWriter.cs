/*
 * Writes a log report: each LogData entry is handed to the injected builder, then the builder's
 * text is written to the file at path, overwriting it.
 */
using LogManager;
using Messages;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;


namespace LogReporting
{
    internal sealed class LogReportWriter : ILogManager
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LogReportWriter(ILogBuilder logBuilder)
        {
            this.logBuilder = logBuilder;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CreateLogReport(IEnumerable<LogData> logData, string path)
        {
            if (logData == null)
            {
                // Checked before the file is opened, so a null sequence leaves an existing file
                // untouched.
                throw new ArgumentNullException(ErrorMessages.GetMessage(0));
            }
            using (StreamWriter streamWriter = new StreamWriter(path, false))
            {
                foreach (LogData entry in logData)
                {
                    this.logBuilder.AppendData(entry);
                }
                // Nothing is written until all entries are appended, so a failure while appending
                // leaves the file truncated and empty.
                streamWriter.Write(this.logBuilder.GetLog());
                streamWriter.Flush();
            }
        }

        private readonly ILogBuilder logBuilder;
    }
}
