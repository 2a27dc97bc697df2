/*
 * Writes a report of two log entries, one message per line, to the path given as the first
 * command-line argument.
 */
#:project ../src/LogReporting.csproj
#:property Nullable=disable
using LogManager;
using LogReporting;
using System.Text;

LogData[] entries = { new LogData { Message = "started" }, new LogData { Message = "done" } };
new LogReportWriterFactory().CreateLogManager(new LineLogBuilder()).CreateLogReport(entries, args[0]);

internal sealed class LineLogBuilder : ILogBuilder
{
    public ILogBuilder Successor { get; set; }

    public void AppendData(LogData logData)
    {
        // AppendLine ends each message with Environment.NewLine, so the line ending follows the
        // platform.
        this.log.AppendLine(logData.Message);
    }

    public string GetLog()
    {
        return this.log.ToString();
    }

    private readonly StringBuilder log = new StringBuilder();
}
