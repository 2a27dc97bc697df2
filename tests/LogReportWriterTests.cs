/*
 * Checks that CreateLogReport replaces a file's contents with the builder's text for all entries,
 * and that a null collection throws ArgumentNullException and leaves the file untouched. xUnit
 * builds a new instance per test, so each test gets its own temp file, seeded with "old text".
 */
using LogManager;
using LogReporting;
using System;
using System.IO;
using System.Text;
using Xunit;

namespace Tests
{
    public sealed class LogReportWriterTests
    {
        [Fact]
        public void WritesTheBuiltLogOfAllEntriesOverTheFile()
        {
            File.WriteAllText(this.path, "old text");
            this.logManager.CreateLogReport(new[] { new LogData { Message = "a" }, new LogData { Message = "b" } }, this.path);
            // Each message is followed by '\n', so "a" and "b" give "a\nb\n"; an exact match also
            // shows "old text" was overwritten rather than appended to.
            Assert.Equal("a\nb\n", File.ReadAllText(this.path));
        }

        [Fact]
        public void RefusesANullCollectionAndKeepsTheFile()
        {
            File.WriteAllText(this.path, "old text");
            Assert.Throws<ArgumentNullException>(() => this.logManager.CreateLogReport(null, this.path));
            Assert.Equal("old text", File.ReadAllText(this.path));
        }

        private sealed class LineLogBuilder : ILogBuilder
        {
            public ILogBuilder Successor { get; set; }

            public void AppendData(LogData logData)
            {
                // Appending '\n' instead of using AppendLine keeps the expected text the same on
                // every platform.
                this.log.Append(logData.Message).Append('\n');
            }

            public string GetLog()
            {
                return this.log.ToString();
            }

            private readonly StringBuilder log = new StringBuilder();
        }

        private readonly string path = Path.GetTempFileName();
        private readonly ILogManager logManager = new LogReportWriterFactory().CreateLogManager(new LineLogBuilder());
    }
}
