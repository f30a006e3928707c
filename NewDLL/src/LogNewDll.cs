/*
 * Holds one log entry's time and message, both as plain strings.
 */
namespace NewDLL
{
    public class LogNewDll
    {
        public string logDateTime { get; set; }
        public string logMessage { get; set; }
    }
}
