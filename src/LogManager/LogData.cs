/*
 * Carries one log entry's message text to a builder's AppendData.
 */
namespace LogManager
{
    public class LogData
    {
        public string Message { get; set; }
    }
}
