/*
 * Declares contracts: builders that accumulate LogData into log text and can be linked through
 * Successor, and factory-made managers that create reports from records and a file name.
 */
using System.Collections.Generic;

namespace LogManager
{
    public interface ILogBuilder
    {
        ILogBuilder Successor { get; set; }
        void AppendData(LogData logData);
        string GetLog();
    }

    public interface ILogManager
    {
        void CreateLogReport(IEnumerable<LogData> logDataList, string logFileFullName);
    }

    public interface ILogManagerFactory
    {
        ILogManager CreateLogManager(ILogBuilder logBuilder);
    }
}
