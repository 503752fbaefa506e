/*
 * Severity of a GeneralLog, written by position, so Error is 3.
 */
namespace Zalrevel.Events.Models.Enums
{
    public enum LogLevel
    {
        Debug,
        Info,
        Warning,
        Error,
        Fatal
    }
}
